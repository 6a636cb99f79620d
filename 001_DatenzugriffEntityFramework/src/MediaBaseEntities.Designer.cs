using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

// Marks this assembly as holding the attribute-mapped classes of the model in Model/, and declares
// the relationship that CD.CD_Track and CD_Track.CD navigate.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("MediaBaseModel", "FK_CD_Track_CD", "CD", RelationshipMultiplicity.One, typeof(Datenzugriff_EntityFramework.CD), "CD_Track", RelationshipMultiplicity.Many, typeof(Datenzugriff_EntityFramework.CD_Track), true)]
