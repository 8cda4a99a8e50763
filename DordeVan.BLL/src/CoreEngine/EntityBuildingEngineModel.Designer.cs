using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using DordeVan.BLL.BaseEntity;

namespace DordeVan.BLL.CoreEngine
{
    #region Entities

    #region BuildingBlockInstance
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="BuildingBlockInstance")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BuildingBlockInstance : EntityObject, IBaseEntity
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BuildingBlockInstance object.
        /// </summary>
        /// <param name="buildingBlockInstanceID">Initial value of the BuildingBlockInstanceID property.</param>
        /// <param name="buildingBlockID">Initial value of the BuildingBlockID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static BuildingBlockInstance CreateBuildingBlockInstance(global::System.Int32 buildingBlockInstanceID, global::System.Int32 buildingBlockID, global::System.Boolean active)
        {
            BuildingBlockInstance buildingBlockInstance = new BuildingBlockInstance();
            buildingBlockInstance.BuildingBlockInstanceID = buildingBlockInstanceID;
            buildingBlockInstance.BuildingBlockID = buildingBlockID;
            buildingBlockInstance.Active = active;
            return buildingBlockInstance;
        }

        #endregion


        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BuildingBlockInstanceID
        {
            get
            {
                return _BuildingBlockInstanceID;
            }
            set
            {
                if (_BuildingBlockInstanceID != value)
                {
                    ReportPropertyChanging("BuildingBlockInstanceID");
                    _BuildingBlockInstanceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildingBlockInstanceID");
                }
            }
        }
        private global::System.Int32 _BuildingBlockInstanceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PageID
        {
            get
            {
                return _PageID;
            }
            set
            {
                ReportPropertyChanging("PageID");
                _PageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PageID");
            }
        }
        private Nullable<global::System.Int32> _PageID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuildingBlockInstanceFriendlyName
        {
            get
            {
                return _BuildingBlockInstanceFriendlyName;
            }
            set
            {
                ReportPropertyChanging("BuildingBlockInstanceFriendlyName");
                _BuildingBlockInstanceFriendlyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BuildingBlockInstanceFriendlyName");
            }
        }
        private global::System.String _BuildingBlockInstanceFriendlyName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BuildingBlockID
        {
            get
            {
                return _BuildingBlockID;
            }
            set
            {
                ReportPropertyChanging("BuildingBlockID");
                _BuildingBlockID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BuildingBlockID");
            }
        }
        private global::System.Int32 _BuildingBlockID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuildingBlockInstanceDescription
        {
            get
            {
                return _BuildingBlockInstanceDescription;
            }
            set
            {
                ReportPropertyChanging("BuildingBlockInstanceDescription");
                _BuildingBlockInstanceDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BuildingBlockInstanceDescription");
            }
        }
        private global::System.String _BuildingBlockInstanceDescription;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContentPlaceHolderName
        {
            get
            {
                return _ContentPlaceHolderName;
            }
            set
            {
                ReportPropertyChanging("ContentPlaceHolderName");
                _ContentPlaceHolderName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentPlaceHolderName");
            }
        }
        private global::System.String _ContentPlaceHolderName;
    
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
        private global::System.Boolean _Active;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SortOrder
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
        private Nullable<global::System.Int32> _SortOrder;

        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_Page")]
        public Page Page
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_Page").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_Page").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Page> PageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_Page");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Page>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_Page", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_HTMLContent_evledex_BuildingBlockInstance1", "evledex_EditableHTMLContent")]
        public EntityCollection<EditableHTMLContent> EditableHTMLContent
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EditableHTMLContent>("CoreEngineModel.FK_HTMLContent_evledex_BuildingBlockInstance1", "evledex_EditableHTMLContent");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EditableHTMLContent>("CoreEngineModel.FK_HTMLContent_evledex_BuildingBlockInstance1", "evledex_EditableHTMLContent", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlock")]
        public BuildingBlock BuildingBlock
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlock>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlock").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlock>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlock").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BuildingBlock> BuildingBlockReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlock>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlock");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BuildingBlock>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlock", value);
                }
            }
        }

        #endregion

        #region Interface Implementation
        public bool IsValid
        {
            get
            {
                if (!(string.IsNullOrEmpty(this.ContentPlaceHolderName)))
                {
                    return true;
                }
                else 
                    return false;
            }
        }
            #endregion
    }

    #endregion
    
    #region EditableHTMLContent
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="EditableHTMLContent")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EditableHTMLContent : EntityObject, IBaseEntity
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EditableHTMLContent object.
        /// </summary>
        /// <param name="hTMLContentID">Initial value of the HTMLContentID property.</param>
        public static EditableHTMLContent CreateEditableHTMLContent(global::System.Int32 hTMLContentID)
        {
            EditableHTMLContent editableHTMLContent = new EditableHTMLContent();
            editableHTMLContent.HTMLContentID = hTMLContentID;
            return editableHTMLContent;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 HTMLContentID
        {
            get
            {
                return _HTMLContentID;
            }
            set
            {
                if (_HTMLContentID != value)
                {
                    ReportPropertyChanging("HTMLContentID");
                    _HTMLContentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HTMLContentID");
                }
            }
        }
        private global::System.Int32 _HTMLContentID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLContent
        {
            get
            {
                return _HTMLContent;
            }
            set
            {
                ReportPropertyChanging("HTMLContent");
                _HTMLContent = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLContent");
            }
        }
        private global::System.String _HTMLContent;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLContentFriendlyName
        {
            get
            {
                return _HTMLContentFriendlyName;
            }
            set
            {
                ReportPropertyChanging("HTMLContentFriendlyName");
                _HTMLContentFriendlyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLContentFriendlyName");
            }
        }
        private global::System.String _HTMLContentFriendlyName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> BuildingBlockInstanceID
        {
            get
            {
                return _BuildingBlockInstanceID;
            }
            set
            {
                ReportPropertyChanging("BuildingBlockInstanceID");
                _BuildingBlockInstanceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BuildingBlockInstanceID");
            }
        }
        private Nullable<global::System.Int32> _BuildingBlockInstanceID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CssClass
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
        private global::System.String _CssClass;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Active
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
        private Nullable<global::System.Boolean> _Active;

        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_HTMLContent_evledex_BuildingBlockInstance1", "BuildingBlockInstance")]
        public BuildingBlockInstance BuildingBlockInstance
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_HTMLContent_evledex_BuildingBlockInstance1", "BuildingBlockInstance").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_HTMLContent_evledex_BuildingBlockInstance1", "BuildingBlockInstance").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BuildingBlockInstance> BuildingBlockInstanceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_HTMLContent_evledex_BuildingBlockInstance1", "BuildingBlockInstance");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_HTMLContent_evledex_BuildingBlockInstance1", "BuildingBlockInstance", value);
                }
            }
        }

        #endregion

        #region Interface Implementation
        public bool IsValid
        {
            get
            {
                return true;
            }
        }
        #endregion
    }

    #endregion
    

    #endregion

}
