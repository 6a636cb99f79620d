/*
 * Defines the DVD entity as an Entity Framework EntityObject, mapped by attributes to the DVD type
 * of the MediaBaseModel model, with an integer key ID and nullable scalar columns for the disc's
 * data. The static factory fills only the key. Every other value is set through a property whose
 * setter runs one fixed sequence: partial changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, store in the backing field, ReportPropertyChanged, partial
 * changed hook. That sequence lets the object context's change tracker and any PropertyChanging or
 * PropertyChanged listeners see each assignment. Only the ID setter skips an assignment of the
 * value it already holds.
 */
namespace Datenzugriff_EntityFramework
{
	using System;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="MediaBaseModel", Name="DVD")]
	public partial class DVD : EntityObject
	{
		#region Factory-Methode
		
		/// <summary>
		/// Erstellen Sie ein neues DVD-Objekt.
		/// </summary>
		/// <param name="id">Der Wert für die ID-Eigenschaft.</param>
		public static DVD CreateDVD(global::System.Int32 id)
		{
			// Creates the DVD detached from any context, and every property other than ID stays
			// null until assigned. The tests pass 0 here and read back a positive ID after
			// SaveChanges, so the key given at creation need not be the one stored.
			DVD dVD = new DVD();
			dVD.ID = id;
			return dVD;
		}

		#endregion
		#region Primitive-Eigenschaften
		
		/// <summary>
		/// EntityKeyProperty=true makes ID the entity key by which the object context identifies
		/// and tracks the DVD; IsNullable=false matches its non-nullable int type.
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
				// Worked case: CreateDVD(0) on a new object finds _ID already at its default 0 and
				// leaves at once, with no hook and no notification. CreateDVD(5) runs the whole
				// sequence below.
				if (_ID != value)
				{
					OnIDChanging(value);
					// Runs before the field is overwritten so the change tracker can record the
					// old value and PropertyChanging listeners still see it. The string must be
					// the mapped property name.
					ReportPropertyChanging("ID");
					// For a non-nullable int, SetValidValue has nothing to reject and returns the
					// value unchanged.
					_ID = StructuralObject.SetValidValue(value);
					// Runs after the store, so anything reacting to PropertyChanged already reads
					// the new key.
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		/// <summary>
		/// These are partial methods. If no other part of the partial class implements them, the
		/// compiler removes the calls together with the evaluation of their arguments, so they cost
		/// nothing.
		/// </summary>
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();
		
		/// <summary>
		/// From here on every property is a nullable non-key column. IsNullable=true in this
		/// attribute agrees with the true passed to SetValidValue in the setter, and that argument
		/// is what lets null through.
		/// </summary>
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
				// Unlike ID, there is no equality check here: assigning the same title again still
				// runs both hooks and raises PropertyChanging and PropertyChanged.
				OnTitelChanging(value);
				ReportPropertyChanging("Titel");
				// The second argument allows null. With false, SetValidValue would throw a
				// ConstraintException for a null string.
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
		public global::System.String Originaltitel
		{
			get
			{
				return _Originaltitel;
			}
			set
			{
				OnOriginaltitelChanging(value);
				ReportPropertyChanging("Originaltitel");
				_Originaltitel = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Originaltitel");
				OnOriginaltitelChanged();
			}
		}
		private global::System.String _Originaltitel;
		partial void OnOriginaltitelChanging(global::System.String value);
		partial void OnOriginaltitelChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Schauspieler
		{
			get
			{
				return _Schauspieler;
			}
			set
			{
				OnSchauspielerChanging(value);
				ReportPropertyChanging("Schauspieler");
				_Schauspieler = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Schauspieler");
				OnSchauspielerChanged();
			}
		}
		private global::System.String _Schauspieler;
		partial void OnSchauspielerChanging(global::System.String value);
		partial void OnSchauspielerChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Produzent
		{
			get
			{
				return _Produzent;
			}
			set
			{
				OnProduzentChanging(value);
				ReportPropertyChanging("Produzent");
				_Produzent = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Produzent");
				OnProduzentChanged();
			}
		}
		private global::System.String _Produzent;
		partial void OnProduzentChanging(global::System.String value);
		partial void OnProduzentChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Regie
		{
			get
			{
				return _Regie;
			}
			set
			{
				OnRegieChanging(value);
				ReportPropertyChanging("Regie");
				_Regie = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Regie");
				OnRegieChanged();
			}
		}
		private global::System.String _Regie;
		partial void OnRegieChanging(global::System.String value);
		partial void OnRegieChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Land
		{
			get
			{
				return _Land;
			}
			set
			{
				OnLandChanging(value);
				ReportPropertyChanging("Land");
				_Land = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Land");
				OnLandChanged();
			}
		}
		private global::System.String _Land;
		partial void OnLandChanging(global::System.String value);
		partial void OnLandChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> Dauer
		{
			get
			{
				return _Dauer;
			}
			set
			{
				OnDauerChanging(value);
				ReportPropertyChanging("Dauer");
				// The Nullable<int> overload returns the value as given, null included. The tests
				// store 120 here and read 120 back.
				_Dauer = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Dauer");
				OnDauerChanged();
			}
		}
		private Nullable<global::System.Int32> _Dauer;
		partial void OnDauerChanging(Nullable<global::System.Int32> value);
		partial void OnDauerChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> Laendercode
		{
			get
			{
				return _Laendercode;
			}
			set
			{
				OnLaendercodeChanging(value);
				ReportPropertyChanging("Laendercode");
				_Laendercode = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Laendercode");
				OnLaendercodeChanged();
			}
		}
		private Nullable<global::System.Byte> _Laendercode;
		partial void OnLaendercodeChanging(Nullable<global::System.Byte> value);
		partial void OnLaendercodeChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Ton
		{
			get
			{
				return _Ton;
			}
			set
			{
				OnTonChanging(value);
				ReportPropertyChanging("Ton");
				_Ton = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Ton");
				OnTonChanged();
			}
		}
		private global::System.String _Ton;
		partial void OnTonChanging(global::System.String value);
		partial void OnTonChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Untertitel
		{
			get
			{
				return _Untertitel;
			}
			set
			{
				OnUntertitelChanging(value);
				ReportPropertyChanging("Untertitel");
				_Untertitel = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Untertitel");
				OnUntertitelChanged();
			}
		}
		private global::System.String _Untertitel;
		partial void OnUntertitelChanging(global::System.String value);
		partial void OnUntertitelChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Extras
		{
			get
			{
				return _Extras;
			}
			set
			{
				OnExtrasChanging(value);
				ReportPropertyChanging("Extras");
				_Extras = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Extras");
				OnExtrasChanged();
			}
		}
		private global::System.String _Extras;
		partial void OnExtrasChanging(global::System.String value);
		partial void OnExtrasChanged();
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Byte> AnzahlDVDs
		{
			get
			{
				return _AnzahlDVDs;
			}
			set
			{
				OnAnzahlDVDsChanging(value);
				ReportPropertyChanging("AnzahlDVDs");
				_AnzahlDVDs = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AnzahlDVDs");
				OnAnzahlDVDsChanged();
			}
		}
		private Nullable<global::System.Byte> _AnzahlDVDs;
		partial void OnAnzahlDVDsChanging(Nullable<global::System.Byte> value);
		partial void OnAnzahlDVDsChanged();
		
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
		
		/// <summary>
		/// MediaId is an ordinary nullable int scalar, not part of the key
		/// (EntityKeyProperty=false). Setting it changes this value only and attaches no other
		/// object.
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
