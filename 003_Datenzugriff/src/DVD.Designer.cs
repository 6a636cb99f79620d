using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace Datenzugriff
{
	[Table(Name="dbo.DVD")]
	public class DVD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		private string _Titel;
		private string _Originaltitel;
		private string _Schauspieler;
		private string _Produzent;
		private string _Regie;
		private string _Land;
		private int? _Dauer;
		private byte? _Laendercode;
		private string _Ton;
		private string _Untertitel;
		private string _Extras;
		private byte? _AnzahlDVDs;
		private int? _Erscheinungsjahr;
		private byte? _Bewertung;
		private string _Kategorie;
		private int? _MediaId;
		
		public DVD()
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
		
		[Column(Storage="_Originaltitel", DbType="VarChar(80)")]
		public string Originaltitel
		{
			get
			{
				return this._Originaltitel;
			}
			set
			{
				if ((this._Originaltitel != value))
				{
					this.SendPropertyChanging();
					this._Originaltitel = value;
					this.SendPropertyChanged("Originaltitel");
				}
			}
		}
		
		[Column(Storage="_Schauspieler", DbType="VarChar(MAX)")]
		public string Schauspieler
		{
			get
			{
				return this._Schauspieler;
			}
			set
			{
				if ((this._Schauspieler != value))
				{
					this.SendPropertyChanging();
					this._Schauspieler = value;
					this.SendPropertyChanged("Schauspieler");
				}
			}
		}
		
		[Column(Storage="_Produzent", DbType="VarChar(80)")]
		public string Produzent
		{
			get
			{
				return this._Produzent;
			}
			set
			{
				if ((this._Produzent != value))
				{
					this.SendPropertyChanging();
					this._Produzent = value;
					this.SendPropertyChanged("Produzent");
				}
			}
		}
		
		[Column(Storage="_Regie", DbType="VarChar(80)")]
		public string Regie
		{
			get
			{
				return this._Regie;
			}
			set
			{
				if ((this._Regie != value))
				{
					this.SendPropertyChanging();
					this._Regie = value;
					this.SendPropertyChanged("Regie");
				}
			}
		}
		
		[Column(Storage="_Land", DbType="VarChar(20)")]
		public string Land
		{
			get
			{
				return this._Land;
			}
			set
			{
				if ((this._Land != value))
				{
					this.SendPropertyChanging();
					this._Land = value;
					this.SendPropertyChanged("Land");
				}
			}
		}
		
		[Column(Storage="_Dauer", DbType="Int")]
		public int? Dauer
		{
			get
			{
				return this._Dauer;
			}
			set
			{
				if ((this._Dauer != value))
				{
					this.SendPropertyChanging();
					this._Dauer = value;
					this.SendPropertyChanged("Dauer");
				}
			}
		}
		
		[Column(Storage="_Laendercode", DbType="TinyInt")]
		public byte? Laendercode
		{
			get
			{
				return this._Laendercode;
			}
			set
			{
				if ((this._Laendercode != value))
				{
					this.SendPropertyChanging();
					this._Laendercode = value;
					this.SendPropertyChanged("Laendercode");
				}
			}
		}
		
		[Column(Storage="_Ton", DbType="VarChar(20)")]
		public string Ton
		{
			get
			{
				return this._Ton;
			}
			set
			{
				if ((this._Ton != value))
				{
					this.SendPropertyChanging();
					this._Ton = value;
					this.SendPropertyChanged("Ton");
				}
			}
		}
		
		[Column(Storage="_Untertitel", DbType="VarChar(20)")]
		public string Untertitel
		{
			get
			{
				return this._Untertitel;
			}
			set
			{
				if ((this._Untertitel != value))
				{
					this.SendPropertyChanging();
					this._Untertitel = value;
					this.SendPropertyChanged("Untertitel");
				}
			}
		}
		
		[Column(Storage="_Extras", DbType="VarChar(MAX)")]
		public string Extras
		{
			get
			{
				return this._Extras;
			}
			set
			{
				if ((this._Extras != value))
				{
					this.SendPropertyChanging();
					this._Extras = value;
					this.SendPropertyChanged("Extras");
				}
			}
		}
		
		[Column(Storage="_AnzahlDVDs", DbType="TinyInt")]
		public byte? AnzahlDVDs
		{
			get
			{
				return this._AnzahlDVDs;
			}
			set
			{
				if ((this._AnzahlDVDs != value))
				{
					this.SendPropertyChanging();
					this._AnzahlDVDs = value;
					this.SendPropertyChanged("AnzahlDVDs");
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
