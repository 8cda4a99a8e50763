#pragma warning disable 1591

using System;

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlock", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DordeVan.BLL.CoreEngine.BuildingBlock), "evledex_BuildingBlockInstance", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.BuildingBlockInstance), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_Page", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(DordeVan.BLL.CoreEngine.Page), "evledex_BuildingBlockInstance", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.BuildingBlockInstance), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstance", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DordeVan.BLL.CoreEngine.BuildingBlockInstance), "evledex_BuildingBlockInstanceParameter", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.evledex_BuildingBlockInstanceParameter), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockParameter", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DordeVan.BLL.CoreEngine.evledex_BuildingBlockParameter), "evledex_BuildingBlockInstanceParameter", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.evledex_BuildingBlockInstanceParameter), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_BuildingBlockZone_evledex_MasterPage", "MasterPage", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DordeVan.BLL.CoreEngine.MasterPage), "BuildingBlockZone", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.BuildingBlockZone), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(DordeVan.BLL.CoreEngine.MasterPage), "evledex_Page", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.Page), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_Page_evledex_Page", "Page", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(DordeVan.BLL.CoreEngine.Page), "Page1", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.Page), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_evledex_PageHistory_evledex_Page", "evledex_Page", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DordeVan.BLL.CoreEngine.Page), "evledex_PageHistory", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.evledex_PageHistory), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CoreEngineModel", "FK_HTMLContent_evledex_BuildingBlockInstance1", "BuildingBlockInstance", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(DordeVan.BLL.CoreEngine.BuildingBlockInstance), "evledex_EditableHTMLContent", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DordeVan.BLL.CoreEngine.EditableHTMLContent), true)]

#endregion

namespace DordeVan.BLL.CoreEngine {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class CoreEngineEntities : global::System.Data.Objects.ObjectContext {
        #region Private Fields
        private global::System.Data.Objects.ObjectSet<BuildingBlock> _evledex_BuildingBlock;
        private global::System.Data.Objects.ObjectSet<BuildingBlockInstance> _BuildingBlockInstances;
        private global::System.Data.Objects.ObjectSet<evledex_BuildingBlockInstanceParameter> _evledex_BuildingBlockInstanceParameter;
        private global::System.Data.Objects.ObjectSet<evledex_BuildingBlockParameter> _evledex_BuildingBlockParameter;
        private global::System.Data.Objects.ObjectSet<MasterPage> _MasterPage;
        private global::System.Data.Objects.ObjectSet<Page> _Pages;
        private global::System.Data.Objects.ObjectSet<evledex_PageHistory> _evledex_PageHistory;
        private global::System.Data.Objects.ObjectSet<BuildingBlockZone> _BuildingBlockZones;
        private global::System.Data.Objects.ObjectSet<EditableHTMLContent> _EditableHTMLContents;
        #endregion

        #region Constructors
    
        /// <summary>
        /// Initializes a new CoreEngineEntities object using the connection string found in the 'CoreEngineEntities' section of the application configuration file.
        /// </summary>
        public CoreEngineEntities() : base("name=CoreEngineEntities", "CoreEngineEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new CoreEngineEntities object.
        /// </summary>
        public CoreEngineEntities(string connectionString) : base(connectionString, "CoreEngineEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new CoreEngineEntities object.
        /// </summary>
        public CoreEngineEntities(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "CoreEngineEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion

        #region Partial Methods

        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<BuildingBlock> evledex_BuildingBlock
        {
            get
            {
                if ((this._evledex_BuildingBlock == null))
                {
                    this._evledex_BuildingBlock = base.CreateObjectSet<BuildingBlock>("BuildingBlocks");
                }
                return this._evledex_BuildingBlock;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<BuildingBlockInstance> BuildingBlockInstances
        {
            get
            {
                if ((this._BuildingBlockInstances == null))
                {
                    this._BuildingBlockInstances = base.CreateObjectSet<BuildingBlockInstance>("BuildingBlockInstances");
                }
                return this._BuildingBlockInstances;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<evledex_BuildingBlockInstanceParameter> evledex_BuildingBlockInstanceParameter
        {
            get
            {
                if ((this._evledex_BuildingBlockInstanceParameter == null))
                {
                    this._evledex_BuildingBlockInstanceParameter = base.CreateObjectSet<evledex_BuildingBlockInstanceParameter>("evledex_BuildingBlockInstanceParameter");
                }
                return this._evledex_BuildingBlockInstanceParameter;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<evledex_BuildingBlockParameter> evledex_BuildingBlockParameter
        {
            get
            {
                if ((this._evledex_BuildingBlockParameter == null))
                {
                    this._evledex_BuildingBlockParameter = base.CreateObjectSet<evledex_BuildingBlockParameter>("evledex_BuildingBlockParameter");
                }
                return this._evledex_BuildingBlockParameter;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MasterPage> MasterPage
        {
            get
            {
                if ((this._MasterPage == null))
                {
                    this._MasterPage = base.CreateObjectSet<MasterPage>("MasterPage");
                }
                return this._MasterPage;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Page> Pages
        {
            get
            {
                if ((this._Pages == null))
                {
                    this._Pages = base.CreateObjectSet<Page>("Pages");
                }
                return this._Pages;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<evledex_PageHistory> evledex_PageHistory
        {
            get
            {
                if ((this._evledex_PageHistory == null))
                {
                    this._evledex_PageHistory = base.CreateObjectSet<evledex_PageHistory>("evledex_PageHistory");
                }
                return this._evledex_PageHistory;
            }
        }


        /// <summary>
        /// The building block types; the same set as evledex_BuildingBlock.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<BuildingBlock> BuildingBlocks
        {
            get
            {
                return this.evledex_BuildingBlock;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<BuildingBlockZone> BuildingBlockZones
        {
            get
            {
                if ((this._BuildingBlockZones == null))
                {
                    this._BuildingBlockZones = base.CreateObjectSet<BuildingBlockZone>("BuildingBlockZones");
                }
                return this._BuildingBlockZones;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<EditableHTMLContent> EditableHTMLContents
        {
            get
            {
                if ((this._EditableHTMLContents == null))
                {
                    this._EditableHTMLContents = base.CreateObjectSet<EditableHTMLContent>("EditableHTMLContents");
                }
                return this._EditableHTMLContents;
            }
        }
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the evledex_BuildingBlock EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobbc_BuildingBlock(BuildingBlock evledex_BuildingBlock) {
            base.AddObject("BuildingBlocks", evledex_BuildingBlock);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BuildingBlockInstances EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBuildingBlockInstances(BuildingBlockInstance buildingBlockInstance) {
            base.AddObject("BuildingBlockInstances", buildingBlockInstance);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the evledex_BuildingBlockInstanceParameter EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobbc_BuildingBlockInstanceParameter(evledex_BuildingBlockInstanceParameter evledex_BuildingBlockInstanceParameter) {
            base.AddObject("evledex_BuildingBlockInstanceParameter", evledex_BuildingBlockInstanceParameter);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the evledex_BuildingBlockParameter EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobbc_BuildingBlockParameter(evledex_BuildingBlockParameter evledex_BuildingBlockParameter) {
            base.AddObject("evledex_BuildingBlockParameter", evledex_BuildingBlockParameter);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MasterPage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMasterPage(MasterPage masterPage) {
            base.AddObject("MasterPage", masterPage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Pages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPages(Page page) {
            base.AddObject("Pages", page);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the evledex_PageHistory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobbc_PageHistory(evledex_PageHistory evledex_PageHistory) {
            base.AddObject("evledex_PageHistory", evledex_PageHistory);
        }

    
        /// <summary>
        /// Deprecated Method for adding a new object to the EditableHTMLContents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEditableHTMLContents(EditableHTMLContent editableHTMLContent) {
            base.AddObject("EditableHTMLContents", editableHTMLContent);
        }
        #endregion
    }
    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="BuildingBlock")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BuildingBlock : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_BuildingBlock object.
        /// </summary>
        /// <param name="buildingBlockID">Initial value of the BuildingBlockID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static BuildingBlock Createbbc_BuildingBlock(global::System.Int32 buildingBlockID, global::System.Boolean active) {
            BuildingBlock evledex_BuildingBlock = new BuildingBlock();
            evledex_BuildingBlock.BuildingBlockID = buildingBlockID;
            evledex_BuildingBlock.Active = active;
            return evledex_BuildingBlock;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BuildingBlockID
        {
            get
            {
                return this._BuildingBlockID;
            }
            set
            {
                if (this._BuildingBlockID != value)
                {
                    this.BuildingBlockIDChanging(value);
                    this.ReportPropertyChanging("BuildingBlockID");
                    this._BuildingBlockID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BuildingBlockID");
                    this.BuildingBlockIDChanged();
                }
            }
        }
        private global::System.Int32 _BuildingBlockID;
        partial void BuildingBlockIDChanging(global::System.Int32 value);
        partial void BuildingBlockIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBlockFriendlyName
        {
            get
            {
                return this._BuildingBlockFriendlyName;
            }
            set
            {
                this.BuildingBlockFriendlyNameChanging(value);
                this.ReportPropertyChanging("BuildingBlockFriendlyName");
                this._BuildingBlockFriendlyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BuildingBlockFriendlyName");
                this.BuildingBlockFriendlyNameChanged();
            }
        }
        private global::System.String _BuildingBlockFriendlyName;
        partial void BuildingBlockFriendlyNameChanging(global::System.String value);
        partial void BuildingBlockFriendlyNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBlockFileName
        {
            get
            {
                return this._BuildingBlockFileName;
            }
            set
            {
                this.BuildingBlockFileNameChanging(value);
                this.ReportPropertyChanging("BuildingBlockFileName");
                this._BuildingBlockFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BuildingBlockFileName");
                this.BuildingBlockFileNameChanged();
            }
        }
        private global::System.String _BuildingBlockFileName;
        partial void BuildingBlockFileNameChanging(global::System.String value);
        partial void BuildingBlockFileNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBloackDescription
        {
            get
            {
                return this._BuildingBloackDescription;
            }
            set
            {
                this.BuildingBloackDescriptionChanging(value);
                this.ReportPropertyChanging("BuildingBloackDescription");
                this._BuildingBloackDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BuildingBloackDescription");
                this.BuildingBloackDescriptionChanged();
            }
        }
        private global::System.String _BuildingBloackDescription;
        partial void BuildingBloackDescriptionChanging(global::System.String value);
        partial void BuildingBloackDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBlockEditorFileName
        {
            get
            {
                return this._BuildingBlockEditorFileName;
            }
            set
            {
                this.BuildingBlockEditorFileNameChanging(value);
                this.ReportPropertyChanging("BuildingBlockEditorFileName");
                this._BuildingBlockEditorFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BuildingBlockEditorFileName");
                this.BuildingBlockEditorFileNameChanged();
            }
        }
        private global::System.String _BuildingBlockEditorFileName;
        partial void BuildingBlockEditorFileNameChanging(global::System.String value);
        partial void BuildingBlockEditorFileNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBlockCategory
        {
            get
            {
                return this._BuildingBlockCategory;
            }
            set
            {
                this.BuildingBlockCategoryChanging(value);
                this.ReportPropertyChanging("BuildingBlockCategory");
                this._BuildingBlockCategory = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BuildingBlockCategory");
                this.BuildingBlockCategoryChanged();
            }
        }
        private global::System.String _BuildingBlockCategory;
        partial void BuildingBlockCategoryChanging(global::System.String value);
        partial void BuildingBlockCategoryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                this.ActiveChanging(value);
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
                this.ActiveChanged();
            }
        }
        private global::System.Boolean _Active;
        partial void ActiveChanging(global::System.Boolean value);
        partial void ActiveChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlockInstance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BuildingBlockInstance> evledex_BuildingBlockInstance
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlockInstance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlockInstance", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="evledex_BuildingBlockInstanceParameter")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class evledex_BuildingBlockInstanceParameter : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_BuildingBlockInstanceParameter object.
        /// </summary>
        /// <param name="buildingBlockInstanceID">Initial value of the BuildingBlockInstanceID property.</param>
        /// <param name="buildingBlockParameterID">Initial value of the BuildingBlockParameterID property.</param>
        public static evledex_BuildingBlockInstanceParameter Createbbc_BuildingBlockInstanceParameter(global::System.Int32 buildingBlockInstanceID, global::System.Int32 buildingBlockParameterID) {
            evledex_BuildingBlockInstanceParameter evledex_BuildingBlockInstanceParameter = new evledex_BuildingBlockInstanceParameter();
            evledex_BuildingBlockInstanceParameter.BuildingBlockInstanceID = buildingBlockInstanceID;
            evledex_BuildingBlockInstanceParameter.BuildingBlockParameterID = buildingBlockParameterID;
            return evledex_BuildingBlockInstanceParameter;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BuildingBlockInstanceID
        {
            get
            {
                return this._BuildingBlockInstanceID;
            }
            set
            {
                if (this._BuildingBlockInstanceID != value)
                {
                    this.BuildingBlockInstanceIDChanging(value);
                    this.ReportPropertyChanging("BuildingBlockInstanceID");
                    this._BuildingBlockInstanceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BuildingBlockInstanceID");
                    this.BuildingBlockInstanceIDChanged();
                }
            }
        }
        private global::System.Int32 _BuildingBlockInstanceID;
        partial void BuildingBlockInstanceIDChanging(global::System.Int32 value);
        partial void BuildingBlockInstanceIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BuildingBlockParameterID
        {
            get
            {
                return this._BuildingBlockParameterID;
            }
            set
            {
                if (this._BuildingBlockParameterID != value)
                {
                    this.BuildingBlockParameterIDChanging(value);
                    this.ReportPropertyChanging("BuildingBlockParameterID");
                    this._BuildingBlockParameterID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BuildingBlockParameterID");
                    this.BuildingBlockParameterIDChanged();
                }
            }
        }
        private global::System.Int32 _BuildingBlockParameterID;
        partial void BuildingBlockParameterIDChanging(global::System.Int32 value);
        partial void BuildingBlockParameterIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBlockParameterValue
        {
            get
            {
                return this._BuildingBlockParameterValue;
            }
            set
            {
                this.BuildingBlockParameterValueChanging(value);
                this.ReportPropertyChanging("BuildingBlockParameterValue");
                this._BuildingBlockParameterValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BuildingBlockParameterValue");
                this.BuildingBlockParameterValueChanged();
            }
        }
        private global::System.String _BuildingBlockParameterValue;
        partial void BuildingBlockParameterValueChanging(global::System.String value);
        partial void BuildingBlockParameterValueChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInst" +
            "ance", "evledex_BuildingBlockInstance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BuildingBlockInstance evledex_BuildingBlockInstance
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckInstance", "evledex_BuildingBlockInstance").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckInstance", "evledex_BuildingBlockInstance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BuildingBlockInstance> evledex_BuildingBlockInstanceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckInstance", "evledex_BuildingBlockInstance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                            "ckInstance", "evledex_BuildingBlockInstance", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockPara" +
            "meter", "evledex_BuildingBlockParameter")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public evledex_BuildingBlockParameter evledex_BuildingBlockParameter
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckParameter", "evledex_BuildingBlockParameter").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckParameter", "evledex_BuildingBlockParameter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<evledex_BuildingBlockParameter> evledex_BuildingBlockParameterReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckParameter", "evledex_BuildingBlockParameter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                            "ckParameter", "evledex_BuildingBlockParameter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="evledex_BuildingBlockParameter")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class evledex_BuildingBlockParameter : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_BuildingBlockParameter object.
        /// </summary>
        /// <param name="buildingBlockParameterID">Initial value of the BuildingBlockParameterID property.</param>
        /// <param name="buildingBlockParameterName">Initial value of the BuildingBlockParameterName property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static evledex_BuildingBlockParameter Createbbc_BuildingBlockParameter(global::System.Int32 buildingBlockParameterID, global::System.String buildingBlockParameterName, global::System.Boolean active) {
            evledex_BuildingBlockParameter evledex_BuildingBlockParameter = new evledex_BuildingBlockParameter();
            evledex_BuildingBlockParameter.BuildingBlockParameterID = buildingBlockParameterID;
            evledex_BuildingBlockParameter.BuildingBlockParameterName = buildingBlockParameterName;
            evledex_BuildingBlockParameter.Active = active;
            return evledex_BuildingBlockParameter;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BuildingBlockParameterID
        {
            get
            {
                return this._BuildingBlockParameterID;
            }
            set
            {
                if (this._BuildingBlockParameterID != value)
                {
                    this.BuildingBlockParameterIDChanging(value);
                    this.ReportPropertyChanging("BuildingBlockParameterID");
                    this._BuildingBlockParameterID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BuildingBlockParameterID");
                    this.BuildingBlockParameterIDChanged();
                }
            }
        }
        private global::System.Int32 _BuildingBlockParameterID;
        partial void BuildingBlockParameterIDChanging(global::System.Int32 value);
        partial void BuildingBlockParameterIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildingBlockParameterName
        {
            get
            {
                return this._BuildingBlockParameterName;
            }
            set
            {
                this.BuildingBlockParameterNameChanging(value);
                this.ReportPropertyChanging("BuildingBlockParameterName");
                this._BuildingBlockParameterName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BuildingBlockParameterName");
                this.BuildingBlockParameterNameChanged();
            }
        }
        private global::System.String _BuildingBlockParameterName;
        partial void BuildingBlockParameterNameChanging(global::System.String value);
        partial void BuildingBlockParameterNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                this.ActiveChanging(value);
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
                this.ActiveChanged();
            }
        }
        private global::System.Boolean _Active;
        partial void ActiveChanging(global::System.Boolean value);
        partial void ActiveChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockPara" +
            "meter", "evledex_BuildingBlockInstanceParameter")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<evledex_BuildingBlockInstanceParameter> evledex_BuildingBlockInstanceParameter
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<evledex_BuildingBlockInstanceParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                        "ckParameter", "evledex_BuildingBlockInstanceParameter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<evledex_BuildingBlockInstanceParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlo" +
                            "ckParameter", "evledex_BuildingBlockInstanceParameter", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="evledex_PageHistory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class evledex_PageHistory : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_PageHistory object.
        /// </summary>
        /// <param name="pageHistoryID">Initial value of the PageHistoryID property.</param>
        /// <param name="pageID">Initial value of the PageID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static evledex_PageHistory Createbbc_PageHistory(global::System.Int32 pageHistoryID, global::System.Int32 pageID, global::System.Boolean active) {
            evledex_PageHistory evledex_PageHistory = new evledex_PageHistory();
            evledex_PageHistory.PageHistoryID = pageHistoryID;
            evledex_PageHistory.PageID = pageID;
            evledex_PageHistory.Active = active;
            return evledex_PageHistory;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PageHistoryID
        {
            get
            {
                return this._PageHistoryID;
            }
            set
            {
                if (this._PageHistoryID != value)
                {
                    this.PageHistoryIDChanging(value);
                    this.ReportPropertyChanging("PageHistoryID");
                    this._PageHistoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PageHistoryID");
                    this.PageHistoryIDChanged();
                }
            }
        }
        private global::System.Int32 _PageHistoryID;
        partial void PageHistoryIDChanging(global::System.Int32 value);
        partial void PageHistoryIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PageID
        {
            get
            {
                return this._PageID;
            }
            set
            {
                this.PageIDChanging(value);
                this.ReportPropertyChanging("PageID");
                this._PageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PageID");
                this.PageIDChanged();
            }
        }
        private global::System.Int32 _PageID;
        partial void PageIDChanging(global::System.Int32 value);
        partial void PageIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PageTitle
        {
            get
            {
                return this._PageTitle;
            }
            set
            {
                this.PageTitleChanging(value);
                this.ReportPropertyChanging("PageTitle");
                this._PageTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PageTitle");
                this.PageTitleChanged();
            }
        }
        private global::System.String _PageTitle;
        partial void PageTitleChanging(global::System.String value);
        partial void PageTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Event
        {
            get
            {
                return this._Event;
            }
            set
            {
                this.EventChanging(value);
                this.ReportPropertyChanging("Event");
                this._Event = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Event");
                this.EventChanged();
            }
        }
        private global::System.String _Event;
        partial void EventChanging(global::System.String value);
        partial void EventChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EventDescription
        {
            get
            {
                return this._EventDescription;
            }
            set
            {
                this.EventDescriptionChanging(value);
                this.ReportPropertyChanging("EventDescription");
                this._EventDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventDescription");
                this.EventDescriptionChanged();
            }
        }
        private global::System.String _EventDescription;
        partial void EventDescriptionChanging(global::System.String value);
        partial void EventDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EventDate
        {
            get
            {
                return this._EventDate;
            }
            set
            {
                this.EventDateChanging(value);
                this.ReportPropertyChanging("EventDate");
                this._EventDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDate");
                this.EventDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _EventDate;
        partial void EventDateChanging(Nullable<global::System.DateTime> value);
        partial void EventDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EventBy
        {
            get
            {
                return this._EventBy;
            }
            set
            {
                this.EventByChanging(value);
                this.ReportPropertyChanging("EventBy");
                this._EventBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventBy");
                this.EventByChanged();
            }
        }
        private global::System.String _EventBy;
        partial void EventByChanging(global::System.String value);
        partial void EventByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                this.ActiveChanging(value);
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
                this.ActiveChanged();
            }
        }
        private global::System.Boolean _Active;
        partial void ActiveChanging(global::System.Boolean value);
        partial void ActiveChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_PageHistory_evledex_Page", "evledex_Page")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Page evledex_Page
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_PageHistory_evledex_Page", "evledex_Page").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_PageHistory_evledex_Page", "evledex_Page").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Page> evledex_PageReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_PageHistory_evledex_Page", "evledex_Page");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Page>("CoreEngineModel.FK_evledex_PageHistory_evledex_Page", "evledex_Page", value);
                }
            }
        }

        #endregion

    }

    #endregion

}

#pragma warning restore 1591
