/*
 * Represents the CD entity of MediaBaseModel as an EntityObject with the same scalar-property
 * pattern as Buch. CreateCD sets the integer key ID, and the remaining columns are optional. Each
 * setter runs a hook, a change report, a SetValidValue write, a second report and a second hook.
 * The class also exposes its side of the FK_CD_Track_CD association as the CD_Track collection.
 * Form1 binds that collection to its grid after loading CDs with Include("CD_Track"). This
 * collection and the CD property on each track are two ends of one relationship held by the
 * RelationshipManager.
 */
namespace Datenzugriff_EntityFramework
{
	using System;
	using System.Data.Entity.Core.EntityClient;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="MediaBaseModel", Name="CD")]
	public partial class CD : EntityObject
	{
		#region Factory-Methode
		
		/// <summary>
		/// Erstellen Sie ein neues CD-Objekt.
		/// </summary>
		/// <param name="id">Der Wert für die ID-Eigenschaft.</param>
		public static CD CreateCD(global::System.Int32 id)
		{
			CD cD = new CD();
			// This passes through the guarded ID setter. CreateCD(0) reports nothing because _ID
			// already starts at 0, while CreateCD(3) raises the full Changing/Changed sequence.
			cD.ID = id;
			return cD;
		}

		#endregion
		#region Primitive-Eigenschaften
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Only the key setter compares before writing, so reassigning the same ID produces
				// no notifications.
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Titel
		{
			get
			{
				return _Titel;
			}
			set
			{
				// There is no equality check: setting Titel to its current value still runs both
				// hooks and both reports.
				OnTitelChanging(value);
				ReportPropertyChanging("Titel");
				// Passing true allows null, so a CD without a title is stored with Titel null
				// rather than rejected.
				_Titel = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Titel");
				OnTitelChanged();
			}
		}
		private global::System.String _Titel;
		partial void OnTitelChanging(global::System.String value);
		partial void OnTitelChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Interpret
		{
			get
			{
				return _Interpret;
			}
			set
			{
				OnInterpretChanging(value);
				ReportPropertyChanging("Interpret");
				_Interpret = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Interpret");
				OnInterpretChanged();
			}
		}
		private global::System.String _Interpret;
		partial void OnInterpretChanging(global::System.String value);
		partial void OnInterpretChanged();
		
		/// <summary>
		/// AnzahlCDs is a nullable byte, so any non-null count must lie between 0 and 255.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> AnzahlCDs
		{
			get
			{
				return _AnzahlCDs;
			}
			set
			{
				OnAnzahlCDsChanging(value);
				ReportPropertyChanging("AnzahlCDs");
				_AnzahlCDs = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AnzahlCDs");
				OnAnzahlCDsChanged();
			}
		}
		private Nullable<global::System.Byte> _AnzahlCDs;
		partial void OnAnzahlCDsChanging(Nullable<global::System.Byte> value);
		partial void OnAnzahlCDsChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> Erscheinungsjahr
		{
			get
			{
				return _Erscheinungsjahr;
			}
			set
			{
				OnErscheinungsjahrChanging(value);
				ReportPropertyChanging("Erscheinungsjahr");
				_Erscheinungsjahr = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Erscheinungsjahr");
				OnErscheinungsjahrChanged();
			}
		}
		private Nullable<global::System.Int32> _Erscheinungsjahr;
		partial void OnErscheinungsjahrChanging(Nullable<global::System.Int32> value);
		partial void OnErscheinungsjahrChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> Bewertung
		{
			get
			{
				return _Bewertung;
			}
			set
			{
				OnBewertungChanging(value);
				ReportPropertyChanging("Bewertung");
				_Bewertung = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Bewertung");
				OnBewertungChanged();
			}
		}
		private Nullable<global::System.Byte> _Bewertung;
		partial void OnBewertungChanging(Nullable<global::System.Byte> value);
		partial void OnBewertungChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Kategorie
		{
			get
			{
				return _Kategorie;
			}
			set
			{
				OnKategorieChanging(value);
				ReportPropertyChanging("Kategorie");
				_Kategorie = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Kategorie");
				OnKategorieChanged();
			}
		}
		private global::System.String _Kategorie;
		partial void OnKategorieChanging(global::System.String value);
		partial void OnKategorieChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> MediaId
		{
			get
			{
				return _MediaId;
			}
			set
			{
				OnMediaIdChanging(value);
				ReportPropertyChanging("MediaId");
				_MediaId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MediaId");
				OnMediaIdChanged();
			}
		}
		private Nullable<global::System.Int32> _MediaId;
		partial void OnMediaIdChanging(Nullable<global::System.Int32> value);
		partial void OnMediaIdChanged();

		#endregion

		#region Navigations-Eigenschaften
		
		/// <summary>
		/// XmlIgnore and SoapIgnore keep the track collection out of XML and SOAP serialization,
		/// while DataMember includes it for DataContractSerializer. IsReference=true on the class
		/// lets that serializer write a CD and tracks that point back to it without looping.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("MediaBaseModel", "FK_CD_Track_CD", "CD_Track")]
		public EntityCollection<CD_Track> CD_Track
		{
			get
			{
				// The collection comes from the RelationshipManager under the association name
				// "MediaBaseModel.FK_CD_Track_CD" and the target role "CD_Track". These strings
				// must match the model and the ones used by CD_Track.CD for the other end.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CD_Track>("MediaBaseModel.FK_CD_Track_CD", "CD_Track");
			}
			set
			{
				// A null value is ignored, so the existing collection stays in place. A non-null
				// collection, for example one supplied by a deserializer, is handed to
				// InitializeRelatedCollection for this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CD_Track>("MediaBaseModel.FK_CD_Track_CD", "CD_Track", value);
				}
			}
		}

		#endregion
	}
}
