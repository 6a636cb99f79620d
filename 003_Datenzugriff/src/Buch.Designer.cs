using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace Datenzugriff
{
	[Table(Name="dbo.Buch")]
	public class Buch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		private string _ISBN10;
		private string _ISBN13;
		private string _Autor;
		private string _Titel;
		private string _Verlag;
		private int? _Seiten;
		private byte? _Auflage;
		private string _Sprache;
		private bool? _Hardcover;
		private int? _Erscheinungsjahr;
		private byte? _Bewertung;
		private string _Beschreibung;
		private string _Kategorie;
		private int? _MediaId;
		
		public Buch()
		{
		}
		
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[Column(Storage="_ISBN10", DbType="Char(10)")]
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
					this.SendPropertyChanging();
					this._ISBN10 = value;
					this.SendPropertyChanged("ISBN10");
				}
			}
		}
		
		[Column(Storage="_ISBN13", DbType="Char(14)")]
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
					this.SendPropertyChanging();
					this._ISBN13 = value;
					this.SendPropertyChanged("ISBN13");
				}
			}
		}
		
		[Column(Storage="_Autor", DbType="VarChar(80)")]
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
					this.SendPropertyChanging();
					this._Autor = value;
					this.SendPropertyChanged("Autor");
				}
			}
		}
		
		[Column(Storage="_Titel", DbType="VarChar(80)")]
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
					this.SendPropertyChanging();
					this._Titel = value;
					this.SendPropertyChanged("Titel");
				}
			}
		}
		
		[Column(Storage="_Verlag", DbType="VarChar(80)")]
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
					this.SendPropertyChanging();
					this._Verlag = value;
					this.SendPropertyChanged("Verlag");
				}
			}
		}
		
		[Column(Storage="_Seiten", DbType="Int")]
		public int? Seiten
		{
			get
			{
				return this._Seiten;
			}
			set
			{
				if ((this._Seiten != value))
				{
					this.SendPropertyChanging();
					this._Seiten = value;
					this.SendPropertyChanged("Seiten");
				}
			}
		}
		
		[Column(Storage="_Auflage", DbType="TinyInt")]
		public byte? Auflage
		{
			get
			{
				return this._Auflage;
			}
			set
			{
				if ((this._Auflage != value))
				{
					this.SendPropertyChanging();
					this._Auflage = value;
					this.SendPropertyChanged("Auflage");
				}
			}
		}
		
		[Column(Storage="_Sprache", DbType="VarChar(20)")]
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
					this.SendPropertyChanging();
					this._Sprache = value;
					this.SendPropertyChanged("Sprache");
				}
			}
		}
		
		[Column(Storage="_Hardcover", DbType="Bit")]
		public bool? Hardcover
		{
			get
			{
				return this._Hardcover;
			}
			set
			{
				if ((this._Hardcover != value))
				{
					this.SendPropertyChanging();
					this._Hardcover = value;
					this.SendPropertyChanged("Hardcover");
				}
			}
		}
		
		[Column(Storage="_Erscheinungsjahr", DbType="Int")]
		public int? Erscheinungsjahr
		{
			get
			{
				return this._Erscheinungsjahr;
			}
			set
			{
				if ((this._Erscheinungsjahr != value))
				{
					this.SendPropertyChanging();
					this._Erscheinungsjahr = value;
					this.SendPropertyChanged("Erscheinungsjahr");
				}
			}
		}
		
		[Column(Storage="_Bewertung", DbType="TinyInt")]
		public byte? Bewertung
		{
			get
			{
				return this._Bewertung;
			}
			set
			{
				if ((this._Bewertung != value))
				{
					this.SendPropertyChanging();
					this._Bewertung = value;
					this.SendPropertyChanged("Bewertung");
				}
			}
		}
		
		[Column(Storage="_Beschreibung", DbType="VarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Beschreibung = value;
					this.SendPropertyChanged("Beschreibung");
				}
			}
		}
		
		[Column(Storage="_Kategorie", DbType="VarChar(80)")]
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
					this.SendPropertyChanging();
					this._Kategorie = value;
					this.SendPropertyChanged("Kategorie");
				}
			}
		}
		
		[Column(Storage="_MediaId", DbType="Int")]
		public int? MediaId
		{
			get
			{
				return this._MediaId;
			}
			set
			{
				if ((this._MediaId != value))
				{
					this.SendPropertyChanging();
					this._MediaId = value;
					this.SendPropertyChanged("MediaId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
