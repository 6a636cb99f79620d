/*
 * Maps the Buch entity of the MediaBaseModel conceptual model onto an Entity Framework
 * EntityObject. A factory sets the one required value, the integer key ID, and every other column
 * is an optional string or nullable value-type property. Each setter runs the same sequence: a
 * partial Changing hook, ReportPropertyChanging, a SetValidValue write to the backing field,
 * ReportPropertyChanged, then a partial Changed hook. The ObjectContext change tracker and any
 * PropertyChanged listeners therefore see each assignment. Only the ID setter skips this sequence
 * when the new value equals the current one.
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
	[EdmEntityTypeAttribute(NamespaceName="MediaBaseModel", Name="Buch")]
	public partial class Buch : EntityObject
	{
		#region Factory-Methode
		
		/// <summary>
		/// Erstellen Sie ein neues Buch-Objekt.
		/// </summary>
		/// <param name="id">Der Wert für die ID-Eigenschaft.</param>
		public static Buch CreateBuch(global::System.Int32 id)
		{
			// Only ID is assigned. Every other property keeps its default of null, which the model
			// permits because each of them is declared IsNullable=true.
			Buch buch = new Buch();
			// This goes through the ID setter. For id = 0 the guard finds _ID already 0 and
			// nothing is reported. Any other id, e.g. 42, runs both hooks and both reports on the
			// new, still detached object.
			buch.ID = id;
			return buch;
		}

		#endregion
		#region Primitive-Eigenschaften
		
		/// <summary>
		/// EntityKeyProperty=true makes ID the only key member of Buch. IsNullable=false matches
		/// the plain Int32 type, which cannot hold null.
		/// </summary>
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
				// Assigning the current key again does nothing: setting ID = 5 on a Buch whose ID
				// is already 5 skips hooks and notifications. The other setters in this class have
				// no such check and report on every assignment.
				if (_ID != value)
				{
					// The Changing hook runs before anything else and can compare the incoming
					// value with the old _ID. If it throws, the field, the tracker and the
					// listeners are left untouched.
					OnIDChanging(value);
					// This must come before the write so the tracker can capture the value still
					// in the field, with ReportPropertyChanged after it. The name string has to
					// match the model's property name exactly and be the same in both calls.
					ReportPropertyChanging("ID");
					// For a non-nullable Int32, SetValidValue simply returns the value; there is
					// no null case to reject.
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		/// <summary>
		/// If no other part of this partial class implements these hooks, the compiler drops both
		/// the declarations and their calls. An implementation in another part can validate or
		/// react without editing the setters.
		/// </summary>
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ISBN10
		{
			get
			{
				return _ISBN10;
			}
			set
			{
				// There is no equality check here. Assigning the same ISBN10 string again still
				// runs both hooks and both change reports.
				OnISBN10Changing(value);
				ReportPropertyChanging("ISBN10");
				// The second argument, true, tells SetValidValue that null is allowed, so null is
				// stored as is. With false it would throw a ConstraintException for null.
				_ISBN10 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ISBN10");
				OnISBN10Changed();
			}
		}
		private global::System.String _ISBN10;
		partial void OnISBN10Changing(global::System.String value);
		partial void OnISBN10Changed();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ISBN13
		{
			get
			{
				return _ISBN13;
			}
			set
			{
				OnISBN13Changing(value);
				ReportPropertyChanging("ISBN13");
				_ISBN13 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ISBN13");
				OnISBN13Changed();
			}
		}
		private global::System.String _ISBN13;
		partial void OnISBN13Changing(global::System.String value);
		partial void OnISBN13Changed();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Autor
		{
			get
			{
				return _Autor;
			}
			set
			{
				OnAutorChanging(value);
				ReportPropertyChanging("Autor");
				_Autor = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Autor");
				OnAutorChanged();
			}
		}
		private global::System.String _Autor;
		partial void OnAutorChanging(global::System.String value);
		partial void OnAutorChanged();
		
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
		public global::System.String Verlag
		{
			get
			{
				return _Verlag;
			}
			set
			{
				OnVerlagChanging(value);
				ReportPropertyChanging("Verlag");
				_Verlag = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Verlag");
				OnVerlagChanged();
			}
		}
		private global::System.String _Verlag;
		partial void OnVerlagChanging(global::System.String value);
		partial void OnVerlagChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> Seiten
		{
			get
			{
				return _Seiten;
			}
			set
			{
				OnSeitenChanging(value);
				ReportPropertyChanging("Seiten");
				// For a Nullable<Int32>, SetValidValue passes the value through unchanged, null
				// included, so null means no page count is stored.
				_Seiten = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Seiten");
				OnSeitenChanged();
			}
		}
		private Nullable<global::System.Int32> _Seiten;
		partial void OnSeitenChanging(Nullable<global::System.Int32> value);
		partial void OnSeitenChanged();
		
		/// <summary>
		/// Auflage is a byte and holds only 0 to 255. An int from elsewhere must be converted
		/// first; in an unchecked context, (byte)300 wraps to 44 before it ever reaches this
		/// setter.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> Auflage
		{
			get
			{
				return _Auflage;
			}
			set
			{
				OnAuflageChanging(value);
				ReportPropertyChanging("Auflage");
				_Auflage = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Auflage");
				OnAuflageChanged();
			}
		}
		private Nullable<global::System.Byte> _Auflage;
		partial void OnAuflageChanging(Nullable<global::System.Byte> value);
		partial void OnAuflageChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Sprache
		{
			get
			{
				return _Sprache;
			}
			set
			{
				OnSpracheChanging(value);
				ReportPropertyChanging("Sprache");
				_Sprache = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Sprache");
				OnSpracheChanged();
			}
		}
		private global::System.String _Sprache;
		partial void OnSpracheChanging(global::System.String value);
		partial void OnSpracheChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Boolean> Hardcover
		{
			get
			{
				return _Hardcover;
			}
			set
			{
				OnHardcoverChanging(value);
				ReportPropertyChanging("Hardcover");
				_Hardcover = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Hardcover");
				OnHardcoverChanged();
			}
		}
		private Nullable<global::System.Boolean> _Hardcover;
		partial void OnHardcoverChanging(Nullable<global::System.Boolean> value);
		partial void OnHardcoverChanged();
		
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
		public global::System.String Beschreibung
		{
			get
			{
				return _Beschreibung;
			}
			set
			{
				OnBeschreibungChanging(value);
				ReportPropertyChanging("Beschreibung");
				_Beschreibung = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Beschreibung");
				OnBeschreibungChanged();
			}
		}
		private global::System.String _Beschreibung;
		partial void OnBeschreibungChanging(global::System.String value);
		partial void OnBeschreibungChanged();
		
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
		
		/// <summary>
		/// Unlike ID, MediaId is not a key member. It may be null and has no equality guard, so
		/// every assignment is reported.
		/// </summary>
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
	
	}
}
