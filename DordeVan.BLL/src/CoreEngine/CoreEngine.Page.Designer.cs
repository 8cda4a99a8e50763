using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DordeVan.BLL.CoreEngine
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="Page")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Page : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Page object.
        /// </summary>
        /// <param name="pageID">Initial value of the PageID property.</param>
        /// <param name="pageNavigationText">Initial value of the PageNavigationText property.</param>
        /// <param name="approved">Initial value of the Approved property.</param>
        /// <param name="visible">Initial value of the Visible property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static Page CreatePage(int pageID, String pageNavigationText, Boolean approved, Boolean visible, Boolean active)
        {
            Page page = new Page();
            page.PageID = pageID;
            page.PageNavigationText = pageNavigationText;
            page.Approved = approved;
            page.Visible = visible;
            page.Active = active;
            return page;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, 
IsNullable=false)]
        [DataMemberAttribute()]
        public int PageID
        {
            get
            {
                return _PageID;
            }
            set
            {
                if (_PageID != value)
                {
                    ReportPropertyChanging("PageID");
                    _PageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PageID");
                }
            }
        }
        private int _PageID;
        private global::System.Nullable<int> _ParentPageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> ParentPageID
        {
            get
            {
                return _ParentPageID;
            }
            set
            {
                ReportPropertyChanging("ParentPageID");
                _ParentPageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentPageID");
            }
        }
        private string _VirtualHandleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VirtualHandleName
        {
            get
            {
                return _VirtualHandleName;
            }
            set
            {
                ReportPropertyChanging("VirtualHandleName");
                _VirtualHandleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VirtualHandleName");
            }
        }
        private string _PageTitle;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PageTitle
        {
            get
            {
                return _PageTitle;
            }
            set
            {
                ReportPropertyChanging("PageTitle");
                _PageTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageTitle");
            }
        }
        private string _PageDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PageDescription
        {
            get
            {
                return _PageDescription;
            }
            set
            {
                ReportPropertyChanging("PageDescription");
                _PageDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageDescription");
            }
        }
        private string _PageNavigationText;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, 
IsNullable=false)]
        [DataMemberAttribute()]
        public string PageNavigationText
        {
            get
            {
                return _PageNavigationText;
            }
            set
            {
                ReportPropertyChanging("PageNavigationText");
                _PageNavigationText = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PageNavigationText");
            }
        }
        private global::System.Nullable<int> _MasterPageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> MasterPageID
        {
            get
            {
                return _MasterPageID;
            }
            set
            {
                ReportPropertyChanging("MasterPageID");
                _MasterPageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasterPageID");
            }
        }
        private string _InternalRedirectionURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string InternalRedirectionURL
        {
            get
            {
                return _InternalRedirectionURL;
            }
            set
            {
                ReportPropertyChanging("InternalRedirectionURL");
                _InternalRedirectionURL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InternalRedirectionURL");
            }
        }
        private string _ExternalRedirectionURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExternalRedirectionURL
        {
            get
            {
                return _ExternalRedirectionURL;
            }
            set
            {
                ReportPropertyChanging("ExternalRedirectionURL");
                _ExternalRedirectionURL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExternalRedirectionURL");
            }
        }
        private string _PageMetaDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PageMetaDescription
        {
            get
            {
                return _PageMetaDescription;
            }
            set
            {
                ReportPropertyChanging("PageMetaDescription");
                _PageMetaDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageMetaDescription");
            }
        }
        private string _PageMetaKeywords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PageMetaKeywords
        {
            get
            {
                return _PageMetaKeywords;
            }
            set
            {
                ReportPropertyChanging("PageMetaKeywords");
                _PageMetaKeywords = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageMetaKeywords");
            }
        }
        private string _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private string _LastRevisionUserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LastRevisionUserName
        {
            get
            {
                return _LastRevisionUserName;
            }
            set
            {
                ReportPropertyChanging("LastRevisionUserName");
                _LastRevisionUserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastRevisionUserName");
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastRevisonDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastRevisonDate
        {
            get
            {
                return _LastRevisonDate;
            }
            set
            {
                ReportPropertyChanging("LastRevisonDate");
                _LastRevisonDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastRevisonDate");
            }
        }
        private global::System.Boolean _Approved;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Approved
        {
            get
            {
                return _Approved;
            }
            set
            {
                ReportPropertyChanging("Approved");
                _Approved = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Approved");
            }
        }
        private string _ApprovedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ApprovedBy
        {
            get
            {
                return _ApprovedBy;
            }
            set
            {
                ReportPropertyChanging("ApprovedBy");
                _ApprovedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApprovedBy");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ApprovedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ApprovedDate
        {
            get
            {
                return _ApprovedDate;
            }
            set
            {
                ReportPropertyChanging("ApprovedDate");
                _ApprovedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApprovedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PublishDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PublishDate
        {
            get
            {
                return _PublishDate;
            }
            set
            {
                ReportPropertyChanging("PublishDate");
                _PublishDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PublishDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpireDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpireDate
        {
            get
            {
                return _ExpireDate;
            }
            set
            {
                ReportPropertyChanging("ExpireDate");
                _ExpireDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpireDate");
            }
        }
        private Nullable<int> _SortOrder;
    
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
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortOrder");
            }
        }
        private string _CssClass;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CssClass
        {
            get
            {
                return _CssClass;
            }
            set
            {
                ReportPropertyChanging("CssClass");
                _CssClass = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CssClass");
            }
        }
        private global::System.Boolean _Visible;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Visible
        {
            get
            {
                return _Visible;
            }
            set
            {
                ReportPropertyChanging("Visible");
                _Visible = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Visible");
            }
        }
        private global::System.Boolean _Active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_BuildingBlockInstance")]
        public EntityCollection<BuildingBlockInstance> BuildingBlockInstance
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_BuildingBlockInstance");

            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_BuildingBlockInstance", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage")]
        public MasterPage MasterPage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MasterPage> MasterPageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_PageHistory_evledex_Page", "evledex_PageHistory")]
        public EntityCollection<evledex_PageHistory> PageHistory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<evledex_PageHistory>("CoreEngineModel.FK_evledex_PageHistory_evledex_Page", "evledex_PageHistory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<evledex_PageHistory>("CoreEngineModel.FK_evledex_PageHistory_evledex_Page", "evledex_PageHistory", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_Page_evledex_Page", "Page1")]
        public EntityCollection<Page> ChildrenPages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page1", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_Page_evledex_Page", "Page")]
        public Page ParentPage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Page> ParentPageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
