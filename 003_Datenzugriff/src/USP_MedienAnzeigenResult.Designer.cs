#pragma warning disable 1591

namespace Datenzugriff
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	public class USP_MedienAnzeigenResult
	{
		
		private string _Medientyp;
		
		private int _ID;
		
		private string _ISBN10;
		
		private string _ISBN13;
		
		private string _Autor;
		
		private string _Titel;
		
		private string _Verlag;
		
		private System.Nullable<int> _Seiten;
		
		private System.Nullable<byte> _Auflage;
		
		private string _Sprache;
		
		private System.Nullable<bool> _Hardcover;
		
		private System.Nullable<int> _Erscheinungsjahr;
		
		private System.Nullable<byte> _Bewertung;
		
		private string _Beschreibung;
		
		private string _Kategorie;
		
		private System.Nullable<int> _MediaId;
		public USP_MedienAnzeigenResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Medientyp", DbType="VarChar(4) NOT NULL", CanBeNull=false)]
		public string Medientyp
		{
			get
			{
				return this._Medientyp;
			}
			set
			{
				if ((this._Medientyp != value))
				{
					this._Medientyp = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISBN10", DbType="Char(10)")]
		public string ISBN10
		{
			get
			{
				return this._ISBN10;
			}
			set
			{
				if ((this._ISBN10 != value))
				{
					this._ISBN10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISBN13", DbType="Char(14)")]
		public string ISBN13
		{
			get
			{
				return this._ISBN13;
			}
			set
			{
				if ((this._ISBN13 != value))
				{
					this._ISBN13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autor", DbType="VarChar(80)")]
		public string Autor
		{
			get
			{
				return this._Autor;
			}
			set
			{
				if ((this._Autor != value))
				{
					this._Autor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titel", DbType="VarChar(80)")]
		public string Titel
		{
			get
			{
				return this._Titel;
			}
			set
			{
				if ((this._Titel != value))
				{
					this._Titel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verlag", DbType="VarChar(80)")]
		public string Verlag
		{
			get
			{
				return this._Verlag;
			}
			set
			{
				if ((this._Verlag != value))
				{
					this._Verlag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seiten", DbType="Int")]
		public System.Nullable<int> Seiten
		{
			get
			{
				return this._Seiten;
			}
			set
			{
				if ((this._Seiten != value))
				{
					this._Seiten = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Auflage", DbType="TinyInt")]
		public System.Nullable<byte> Auflage
		{
			get
			{
				return this._Auflage;
			}
			set
			{
				if ((this._Auflage != value))
				{
					this._Auflage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sprache", DbType="VarChar(20)")]
		public string Sprache
		{
			get
			{
				return this._Sprache;
			}
			set
			{
				if ((this._Sprache != value))
				{
					this._Sprache = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardcover", DbType="Bit")]
		public System.Nullable<bool> Hardcover
		{
			get
			{
				return this._Hardcover;
			}
			set
			{
				if ((this._Hardcover != value))
				{
					this._Hardcover = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Erscheinungsjahr", DbType="Int")]
		public System.Nullable<int> Erscheinungsjahr
		{
			get
			{
				return this._Erscheinungsjahr;
			}
			set
			{
				if ((this._Erscheinungsjahr != value))
				{
					this._Erscheinungsjahr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bewertung", DbType="TinyInt")]
		public System.Nullable<byte> Bewertung
		{
			get
			{
				return this._Bewertung;
			}
			set
			{
				if ((this._Bewertung != value))
				{
					this._Bewertung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beschreibung", DbType="VarChar(MAX)")]
		public string Beschreibung
		{
			get
			{
				return this._Beschreibung;
			}
			set
			{
				if ((this._Beschreibung != value))
				{
					this._Beschreibung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kategorie", DbType="VarChar(80)")]
		public string Kategorie
		{
			get
			{
				return this._Kategorie;
			}
			set
			{
				if ((this._Kategorie != value))
				{
					this._Kategorie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MediaId", DbType="Int")]
		public System.Nullable<int> MediaId
		{
			get
			{
				return this._MediaId;
			}
			set
			{
				if ((this._MediaId != value))
				{
					this._MediaId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
