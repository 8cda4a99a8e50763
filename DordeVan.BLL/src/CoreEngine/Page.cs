/*
 * Defines the Entity Framework entity for a content page in the CoreEngineModel conceptual model,
 * with two computed checks on its approval and scheduling dates. Each mapped scalar property wraps
 * a private backing field and brackets every write with ReportPropertyChanging and
 * ReportPropertyChanged, which is how an attached ObjectContext learns of edits before
 * SaveChanges. Navigation properties store nothing themselves. They go through the entity's
 * RelationshipManager, which holds the links to building block instances, page history, the master
 * page and the parent and child pages. The CreatePage factory fills in the properties the model
 * marks as not nullable.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using DordeVan.BLL.BaseEntity;

namespace DordeVan.BLL.CoreEngine
{
    #region Entities

    /// <summary>
    /// These attributes tie the class to the Page entity type of CoreEngineModel. IsReference =
    /// true makes the data contract serializer keep object identity, so parent and child pages that
    /// point back at each other can be serialized without endless recursion.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "CoreEngineModel", Name = "Page")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Page : EntityObject, IBaseEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Page"/> is published.
        /// </summary>
        /// <value><c>true</c> if published; otherwise, <c>false</c>.</value>
        public bool Published
        {
            // Published needs approval and a current schedule window. The nullable date
            // comparisons are lifted, so a null PublishDate or ExpireDate makes its comparison
            // false and the page unpublished. Example: an approved page with PublishDate yesterday
            // and ExpireDate tomorrow gives true. The same page with ExpireDate equal to now gives
            // false, because the start of the window is inclusive and the end is exclusive.
            get
            {
                // DateTime.Now gives local time and is read separately for each of the two
                // comparisons. When Approved is false, the dates are not looked at at all.
                return this.Approved
                    && (this.PublishDate <= DateTime.Now && this.ExpireDate > DateTime.Now);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            // Validity needs non-empty navigation text and a publish date strictly before the
            // expire date. A lifted comparison with null is false, so a page missing either date
            // is invalid, and equal dates are invalid too. Unlike Published, this check ignores
            // Approved and the current time, so a valid page may still be unpublished.
            get
            {
                return !string.IsNullOrEmpty(this.PageNavigationText)
                    && PublishDate < ExpireDate;
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public Int32 PageID
        {
            get
            {
                return this._PageID;
            }
            // Only the key setter skips notification when the value is unchanged. Every other
            // setter reports a change on each assignment, even when the same value is assigned
            // again.
            set
            {
                if (this._PageID != value)
                {
                    // Changing is reported before the field write and Changed after it, so the
                    // change tracker can see the old value first and then mark the property
                    // modified.
                    this.ReportPropertyChanging("PageID");
                    // For a non-nullable Int32, SetValidValue returns the value as given.
                    this._PageID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PageID");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<Int32> ParentPageID
        {
            get
            {
                return this._ParentPageID;
            }
            set
            {
                this.ReportPropertyChanging("ParentPageID");
                this._ParentPageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParentPageID");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String VirtualHandleName
        {
            get
            {
                return this._VirtualHandleName;
            }
            set
            {
                this.ReportPropertyChanging("VirtualHandleName");
                // Passing true lets SetValidValue accept null for this string, matching IsNullable
                // = true in the mapping attribute.
                this._VirtualHandleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VirtualHandleName");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String PageTitle
        {
            get
            {
                return this._PageTitle;
            }
            set
            {
                this.ReportPropertyChanging("PageTitle");
                this._PageTitle = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PageTitle");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String PageDescription
        {
            get
            {
                return this._PageDescription;
            }
            set
            {
                this.ReportPropertyChanging("PageDescription");
                this._PageDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PageDescription");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public String PageNavigationText
        {
            get
            {
                return this._PageNavigationText;
            }
            set
            {
                this.ReportPropertyChanging("PageNavigationText");
                // Passing false makes SetValidValue throw a ConstraintException on null, so
                // PageNavigationText can never be set to null. An empty string is accepted here,
                // and only IsValid rejects it.
                this._PageNavigationText = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PageNavigationText");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<Int32> MasterPageID
        {
            get
            {
                return this._MasterPageID;
            }
            set
            {
                this.ReportPropertyChanging("MasterPageID");
                this._MasterPageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasterPageID");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String InternalRedirectionURL
        {
            get
            {
                return this._InternalRedirectionURL;
            }
            set
            {
                this.ReportPropertyChanging("InternalRedirectionURL");
                this._InternalRedirectionURL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InternalRedirectionURL");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String ExternalRedirectionURL
        {
            get
            {
                return this._ExternalRedirectionURL;
            }
            set
            {
                this.ReportPropertyChanging("ExternalRedirectionURL");
                this._ExternalRedirectionURL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExternalRedirectionURL");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String PageMetaDescription
        {
            get
            {
                return this._PageMetaDescription;
            }
            set
            {
                this.ReportPropertyChanging("PageMetaDescription");
                this._PageMetaDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PageMetaDescription");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String PageMetaKeywords
        {
            get
            {
                return this._PageMetaKeywords;
            }
            set
            {
                this.ReportPropertyChanging("PageMetaKeywords");
                this._PageMetaKeywords = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PageMetaKeywords");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                this.ReportPropertyChanging("CreatedDate");
                this._CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String LastRevisionUserName
        {
            get
            {
                return this._LastRevisionUserName;
            }
            set
            {
                this.ReportPropertyChanging("LastRevisionUserName");
                this._LastRevisionUserName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastRevisionUserName");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> LastRevisonDate
        {
            get
            {
                return this._LastRevisonDate;
            }
            set
            {
                this.ReportPropertyChanging("LastRevisonDate");
                this._LastRevisonDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastRevisonDate");
            }
        }

        /// <summary>
        /// Approved is one of the three conditions Published checks. IsValid does not look at it.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public Boolean Approved
        {
            get
            {
                return this._Approved;
            }
            set
            {
                this.ReportPropertyChanging("Approved");
                this._Approved = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Approved");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String ApprovedBy
        {
            get
            {
                return this._ApprovedBy;
            }
            set
            {
                this.ReportPropertyChanging("ApprovedBy");
                this._ApprovedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApprovedBy");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> ApprovedDate
        {
            get
            {
                return this._ApprovedDate;
            }
            set
            {
                this.ReportPropertyChanging("ApprovedDate");
                this._ApprovedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApprovedDate");
            }
        }

        /// <summary>
        /// PublishDate is the inclusive start of the window Published checks, and it must be
        /// earlier than ExpireDate for IsValid. Leaving it null makes both checks false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> PublishDate
        {
            get
            {
                return this._PublishDate;
            }
            set
            {
                this.ReportPropertyChanging("PublishDate");
                this._PublishDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PublishDate");
            }
        }

        /// <summary>
        /// ExpireDate is the exclusive end of the publication window: from the moment the current
        /// time reaches it, Published is false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> ExpireDate
        {
            get
            {
                return this._ExpireDate;
            }
            set
            {
                this.ReportPropertyChanging("ExpireDate");
                this._ExpireDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpireDate");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<Int32> SortOrder
        {
            get
            {
                return this._SortOrder;
            }
            set
            {
                this.ReportPropertyChanging("SortOrder");
                this._SortOrder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SortOrder");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public String CssClass
        {
            get
            {
                return this._CssClass;
            }
            set
            {
                this.ReportPropertyChanging("CssClass");
                this._CssClass = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CssClass");
            }
        }

        /// <summary>
        /// Visible is stored only. Neither Published nor IsValid reads it.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public Boolean Visible
        {
            get
            {
                return this._Visible;
            }
            set
            {
                this.ReportPropertyChanging("Visible");
                this._Visible = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Active is one of the values CreatePage requires, but none of the computed properties in
        /// this class reads it.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public Boolean Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                this.ReportPropertyChanging("Active");
                this._Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }

        /// <summary>
        /// HomePage is a nullable bool, so it has three states: true, false, or not set.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<Boolean> HomePage
        {
            get
            {
                return this._HomePage;
            }
            set
            {
                this.ReportPropertyChanging("HomePage");
                this._HomePage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HomePage");
            }
        }

        /// <summary>
        /// Writing these fields directly skips the change reports in the setters, so an attached
        /// context would not see the edit.
        /// </summary>
        private int _PageID;
        private Nullable<int> _ParentPageID;
        private string _VirtualHandleName;
        private string _PageTitle;
        private string _PageDescription;
        private string _PageNavigationText;
        private Nullable<int> _MasterPageID;
        private string _InternalRedirectionURL;
        private string _ExternalRedirectionURL;
        private string _PageMetaDescription;
        private string _PageMetaKeywords;
        private string _CreatedBy;
        private Nullable<System.DateTime> _CreatedDate;
        private string _LastRevisionUserName;
        private Nullable<System.DateTime> _LastRevisonDate;
        private bool _Approved;
        private string _ApprovedBy;
        private Nullable<System.DateTime> _ApprovedDate;
        private Nullable<System.DateTime> _PublishDate;
        private Nullable<System.DateTime> _ExpireDate;
        private Nullable<int> _SortOrder;
        private string _CssClass;
        private bool _Visible;
        private bool _Active;
        private Nullable<bool> _HomePage;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_BuildingBlockInstance")]
        public EntityCollection<BuildingBlockInstance> BuildingBlockInstance
        {
            // The collection belongs to the RelationshipManager and is looked up by relationship
            // name and target role. It is not held in a field of this class.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_Page", "evledex_BuildingBlockInstance");
            }
            // Assigning null is ignored without an error. A non-null collection is registered for
            // this relationship through InitializeRelatedCollection rather than stored in a field.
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
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CoreEngineModel", "FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage")]
        public MasterPage MasterPage
        {
            // Returns the Value of the same EntityReference that MasterPageReference exposes, so
            // it reads null when that reference holds no entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage").Value;
            }
            // Unlike the collection setters, this assigns the reference Value directly, so setting
            // null here unlinks the master page instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage").Value = value;
            }
        }
        /// <summary>
        /// Internal property used for serialization (to get or set related entities wrapped in an EntityReference)
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<MasterPage> MasterPageReference
        {
            // Gives access to the EntityReference itself, for example to call Load or to read its
            // EntityKey when the related master page is not in memory.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_Page_evledex_MasterPage", "evledex_MasterPage");
            }
            // As with the collections, a null reference is ignored. A non-null one is registered
            // through InitializeRelatedReference.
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
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CoreEngineModel", "FK_evledex_PageHistory_evledex_Page", "evledex_PageHistory")]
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
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CoreEngineModel", "FK_evledex_Page_evledex_Page", "Page1")]
        public EntityCollection<Page> ChildrenPages
        {
            // FK_evledex_Page_evledex_Page relates Page to Page. Role Page1 is the many end,
            // reached here as the children, and role Page is the single end used by ParentPage, so
            // one relationship serves both directions.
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
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CoreEngineModel", "FK_evledex_Page_evledex_Page", "Page")]
        public Page ParentPage
        {
            // Reads the single entity at the Page role of the self-relationship, which is null
            // when no parent is held.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page").Value;
            }
            // Setting null here unlinks the parent, whereas the ParentPageReference setter ignores
            // null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Page>("CoreEngineModel.FK_evledex_Page_evledex_Page", "Page").Value = value;
            }
        }
        /// <summary>
        /// Internal property used for serialization (to get or set related entities wrapped in an EntityReference)
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Page> ParentPageReference
        {
            // Uses the same self-relationship and role as ParentPage, but returns the reference
            // wrapper rather than its Value.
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

        #region Factory Method

        /// <summary>
        /// Create a new Page object.
        /// </summary>
        /// <param name="pageID">Initial value of the PageID property.</param>
        /// <param name="pageNavigationText">Initial value of the PageNavigationText property.</param>
        /// <param name="approved">Initial value of the Approved property.</param>
        /// <param name="visible">Initial value of the Visible property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static Page CreatePage(global::System.Int32 pageID, global::System.String pageNavigationText, global::System.Boolean approved, global::System.Boolean visible, global::System.Boolean active)
        {
            // The object initializer runs each setter, so every value goes through the change
            // reporting and PageNavigationText is checked for null, which means a null
            // pageNavigationText makes the factory throw. The nullable properties, including both
            // dates, stay null, so a freshly created page is neither published nor valid until
            // PublishDate and ExpireDate are set.
            return new Page
            {
                PageID = pageID,
                PageNavigationText = pageNavigationText,
                Approved = approved,
                Visible = visible,
                Active = active
            };
        }
        #endregion
    }
    #endregion
}
