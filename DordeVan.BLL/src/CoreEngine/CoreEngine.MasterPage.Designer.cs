namespace DordeVan.BLL.CoreEngine
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class BuildingBlockInstance : EntityObject
    {
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstanceParameter")]
        public EntityCollection<evledex_BuildingBlockInstanceParameter> BuildingBlockInstanceParameter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<evledex_BuildingBlockInstanceParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstanceParameter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<evledex_BuildingBlockInstanceParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstanceParameter", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="MasterPage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MasterPage : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MasterPage object.
        /// </summary>
        /// <param name="masterPageID">Initial value of the MasterPageID property.</param>
        /// <param name="masterPageFile">Initial value of the MasterPageFile property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static MasterPage CreateMasterPage(int masterPageID, global::System.String masterPageFile, bool active)
        {
            MasterPage masterPage = new MasterPage();
            masterPage.MasterPageID = masterPageID;
            masterPage.MasterPageFile = masterPageFile;
            masterPage.Active = active;
            return masterPage;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MasterPageID
        {
            get
            {
                return _MasterPageID;
            }
            set
            {
                if (_MasterPageID != value)
                {
                    OnMasterPageIDChanging(value);
                    ReportPropertyChanging("MasterPageID");
                    _MasterPageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MasterPageID");
                    OnMasterPageIDChanged();
                }
            }
        }
        private int _MasterPageID;
        partial void OnMasterPageIDChanging(int value);
        partial void OnMasterPageIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MasterPageFile
        {
            get
            {
                return _MasterPageFile;
            }
            set
            {
                OnMasterPageFileChanging(value);
                ReportPropertyChanging("MasterPageFile");
                _MasterPageFile = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MasterPageFile");
                OnMasterPageFileChanged();
            }
        }
        private global::System.String _MasterPageFile;
        partial void OnMasterPageFileChanging(global::System.String value);
        partial void OnMasterPageFileChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MasterPageFriendlyName
        {
            get
            {
                return _MasterPageFriendlyName;
            }
            set
            {
                OnMasterPageFriendlyNameChanging(value);
                ReportPropertyChanging("MasterPageFriendlyName");
                _MasterPageFriendlyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MasterPageFriendlyName");
                OnMasterPageFriendlyNameChanged();
            }
        }
        private global::System.String _MasterPageFriendlyName;
        partial void OnMasterPageFriendlyNameChanging(global::System.String value);
        partial void OnMasterPageFriendlyNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MasterPageDescription
        {
            get
            {
                return _MasterPageDescription;
            }
            set
            {
                OnMasterPageDescriptionChanging(value);
                ReportPropertyChanging("MasterPageDescription");
                _MasterPageDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MasterPageDescription");
                OnMasterPageDescriptionChanged();
            }
        }
        private global::System.String _MasterPageDescription;
        partial void OnMasterPageDescriptionChanging(global::System.String value);
        partial void OnMasterPageDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private Nullable<int> _SortOrder;
        partial void OnSortOrderChanging(Nullable<int> value);
        partial void OnSortOrderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                OnActiveChanging(value);
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
                OnActiveChanged();
            }
        }
        private bool _Active;
        partial void OnActiveChanging(bool value);
        partial void OnActiveChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_Page_evledex_MasterPage", "evledex_Page")]
        public EntityCollection<Page> Page
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Page>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_Page");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Page>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_Page", value);
                }
            }
        }
        /// <summary>
        /// The zones this master page offers to building blocks.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockZone_evledex_MasterPage", "BuildingBlockZone")]
        public EntityCollection<BuildingBlockZone> BuildingBlockZone
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildingBlockZone>("CoreEngineModel.FK_evledex_BuildingBlockZone_evledex_MasterPage", "BuildingBlockZone");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildingBlockZone>("CoreEngineModel.FK_evledex_BuildingBlockZone_evledex_MasterPage", "BuildingBlockZone", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
