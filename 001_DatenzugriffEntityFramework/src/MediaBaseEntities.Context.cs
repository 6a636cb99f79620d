namespace Datenzugriff_EntityFramework
{
    using System.Data.Common;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Core.Objects.DataClasses;
    
    
    public partial class MediaBaseEntities : ObjectContext
    {
        #region Konstruktoren
    
        /// <summary>
        /// Initialisiert ein neues MediaBaseEntities-Objekt unter Verwendung der MediaBaseEntities-Verbindungszeichenfolge, die in der App.Config-Datei der Anwendung definiert ist.
        /// </summary>
        public MediaBaseEntities()
            : base("name=MediaBaseEntities", "MediaBaseEntities")
        {
            // Navigation properties such as CD.CD_Track load on first access, but only while this
            // context is alive and not disposed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialisiert ein neues MediaBaseEntities-Objekt.
        /// </summary>
        public MediaBaseEntities(string connectionString)
            : base(connectionString, "MediaBaseEntities")
        {
            // The string may be either a "name=" reference to a configuration entry or a complete
            // entity connection string.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialisiert ein neues MediaBaseEntities-Objekt.
        /// </summary>
        public MediaBaseEntities(EntityConnection connection)
            : base(connection, "MediaBaseEntities")
        {
            // All three constructors turn lazy loading on, so entities behave the same whichever
            // one creates the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        #region Objektgruppeninitialisierer

        /// <summary>
        /// Objektgruppe für den Zugriff auf das Buch-Metadaten
        /// </summary>
        public ObjectSet<Buch> Buch
        {
            get
            {
                // The set is created on first access and then reused for the life of this context.
                if ((_Buch == null))
                {
                    // The set name must match the entity set name in the model, or creation fails.
                    _Buch = base.CreateObjectSet<Buch>("Buch");
                }
                return _Buch;
            }
        }
        private ObjectSet<Buch> _Buch;
    
        /// <summary>
        /// Objektgruppe für den Zugriff auf das CD-Metadaten
        /// </summary>
        public ObjectSet<CD> CD
        {
            get
            {
                if ((_CD == null))
                {
                    // The same lazy pattern applies here; every access returns the same ObjectSet
                    // instance.
                    _CD = base.CreateObjectSet<CD>("CD");
                }
                return _CD;
            }
        }
        private ObjectSet<CD> _CD;
    
        /// <summary>
        /// Objektgruppe für den Zugriff auf das CD_Track-Metadaten
        /// </summary>
        public ObjectSet<CD_Track> CD_Track
        {
            get
            {
                if ((_CD_Track == null))
                {
                    _CD_Track = base.CreateObjectSet<CD_Track>("CD_Track");
                }
                return _CD_Track;
            }
        }
        private ObjectSet<CD_Track> _CD_Track;
    
        /// <summary>
        /// Objektgruppe für den Zugriff auf das DVD-Metadaten
        /// </summary>
        public ObjectSet<DVD> DVD
        {
            get
            {
                if ((_DVD == null))
                {
                    _DVD = base.CreateObjectSet<DVD>("DVD");
                }
                return _DVD;
            }
        }
        private ObjectSet<DVD> _DVD;

        #endregion
        #region AddTo-Methoden
    
        /// <summary>
        /// Veraltete Methode zum Hinzufügen einer neuen Entität in das Objektmodell. Verwenden Sie die Eigenschaft mit dem jeweiligen Namen, da sie die Typsicherheit erhöht.
        /// </summary>
        public void AddToBuch(Buch buch)
        {
            // The entity is tracked as Added and is inserted only when SaveChanges is called.
            base.AddObject("Buch", buch);
        }
    
        /// <summary>
        /// Veraltete Methode zum Hinzufügen einer neuen Entität in das Objektmodell. Verwenden Sie die Eigenschaft mit dem jeweiligen Namen, da sie die Typsicherheit erhöht.
        /// </summary>
        public void AddToCD(CD cD)
        {
            // Adding an entity that this context already tracks fails, because each object can be
            // in one state only.
            base.AddObject("CD", cD);
        }
    
        /// <summary>
        /// Veraltete Methode zum Hinzufügen einer neuen Entität in das Objektmodell. Verwenden Sie die Eigenschaft mit dem jeweiligen Namen, da sie die Typsicherheit erhöht.
        /// </summary>
        public void AddToCD_Track(CD_Track cD_Track)
        {
            base.AddObject("CD_Track", cD_Track);
        }
    
        /// <summary>
        /// Veraltete Methode zum Hinzufügen einer neuen Entität in das Objektmodell. Verwenden Sie die Eigenschaft mit dem jeweiligen Namen, da sie die Typsicherheit erhöht.
        /// </summary>
        public void AddToDVD(DVD dVD)
        {
            base.AddObject("DVD", dVD);
        }

        #endregion
    }
}
