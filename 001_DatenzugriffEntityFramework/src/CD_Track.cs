/*
 * Represents one track row of MediaBaseModel as an EntityObject. CreateCD_Track sets both
 * non-nullable values, the key ID and idCD, and every other column is optional. Scalar setters
 * follow the same hook, report, SetValidValue, report, hook sequence as Buch and CD, with an
 * equality guard only on ID. A track reaches its CD through the FK_CD_Track_CD association in two
 * forms: CD, the related entity itself, and CDReference, the EntityReference wrapped around it.
 * Both use the same RelationshipManager end that CD.CD_Track reaches from the other side.
 */
namespace Datenzugriff_EntityFramework
{
	using System;
	using System.ComponentModel;
	using System.Data.Entity.Core.EntityClient;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="MediaBaseModel", Name="CD_Track")]
	public partial class CD_Track : EntityObject
	{
		#region Factory-Methode
		
		/// <summary>
		/// Erstellen Sie ein neues CD_Track-Objekt.
		/// </summary>
		/// <param name="id">Der Wert für die ID-Eigenschaft.</param>
		/// <param name="idCD">Der Wert für die idCD-Eigenschaft.</param>
		public static CD_Track CreateCD_Track(global::System.Int32 id, global::System.Int32 idCD)
		{
			CD_Track cD_Track = new CD_Track();
			cD_Track.ID = id;
			// This fills only the scalar idCD; the CD navigation reference is not touched.
			// CreateCD_Track(0, 7) reports no ID change, because the guard sees 0 already, but
			// always reports idCD, whose setter has no guard.
			cD_Track.idCD = idCD;
			return cD_Track;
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
		
		/// <summary>
		/// idCD is required (IsNullable=false) but is not part of the key. As a plain Int32 it can
		/// never be null: a track always has some idCD, which is 0 if it was never set.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 idCD
		{
			get
			{
				return _idCD;
			}
			set
			{
				OnidCDChanging(value);
				ReportPropertyChanging("idCD");
				_idCD = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idCD");
				OnidCDChanged();
			}
		}
		private global::System.Int32 _idCD;
		partial void OnidCDChanging(global::System.Int32 value);
		partial void OnidCDChanged();
		
		/// <summary>
		/// CDNr and TrackNr are nullable bytes, so each number ranges from 0 to 255 when present.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> CDNr
		{
			get
			{
				return _CDNr;
			}
			set
			{
				OnCDNrChanging(value);
				ReportPropertyChanging("CDNr");
				_CDNr = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CDNr");
				OnCDNrChanged();
			}
		}
		private Nullable<global::System.Byte> _CDNr;
		partial void OnCDNrChanging(Nullable<global::System.Byte> value);
		partial void OnCDNrChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> TrackNr
		{
			get
			{
				return _TrackNr;
			}
			set
			{
				OnTrackNrChanging(value);
				ReportPropertyChanging("TrackNr");
				_TrackNr = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TrackNr");
				OnTrackNrChanged();
			}
		}
		private Nullable<global::System.Byte> _TrackNr;
		partial void OnTrackNrChanging(Nullable<global::System.Byte> value);
		partial void OnTrackNrChanged();
		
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
				OnTitelChanging(value);
				ReportPropertyChanging("Titel");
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
		/// Dauer is a nullable TimeSpan that SetValidValue passes through unchanged. null means no
		/// duration is stored.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.TimeSpan> Dauer
		{
			get
			{
				return _Dauer;
			}
			set
			{
				OnDauerChanging(value);
				ReportPropertyChanging("Dauer");
				_Dauer = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Dauer");
				OnDauerChanged();
			}
		}
		private Nullable<global::System.TimeSpan> _Dauer;
		partial void OnDauerChanging(Nullable<global::System.TimeSpan> value);
		partial void OnDauerChanged();
		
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

		#endregion

		#region Navigations-Eigenschaften
		
		/// <summary>
		/// The CD property carries the same serialization attributes as CD.CD_Track: it is included
		/// for data contract serialization and excluded from XML and SOAP.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("MediaBaseModel", "FK_CD_Track_CD", "CD")]
		public CD CD
		{
			get
			{
				// Value is the related CD, or null when no related entity is loaded or set for
				// this track.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CD>("MediaBaseModel.FK_CD_Track_CD", "CD").Value;
			}
			// Assigning Value sets the relationship through the shared reference end, and
			// assigning null clears it.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CD>("MediaBaseModel.FK_CD_Track_CD", "CD").Value = value;
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this wrapper from designers and property browsers, leaving CD as
		/// the visible navigation property.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<CD> CDReference
		{
			get
			{
				// This returns the EntityReference itself, which exposes Load, IsLoaded and
				// EntityKey that the plain CD property does not.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CD>("MediaBaseModel.FK_CD_Track_CD", "CD");
			}
			set
			{
				// A null value is ignored. Otherwise InitializeRelatedReference attaches the
				// supplied reference for this association end.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CD>("MediaBaseModel.FK_CD_Track_CD", "CD", value);
				}
			}
		}

		#endregion
	}
}
