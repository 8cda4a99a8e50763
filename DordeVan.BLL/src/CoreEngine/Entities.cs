/*
 * Entity Framework entity classes for three tables of the CoreEngineModel conceptual model:
 * building-block definitions, parameter definitions, and parameter values stored per pairing of a
 * BuildingBlockInstance and a parameter. Each class derives from EntityObject, so every scalar
 * setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged, and an
 * ObjectContext tracking the object records the edit. Navigation properties keep no fields of
 * their own; they ask the RelationshipManager for the related end by association name and role
 * name. evledex_BuildingBlockInstanceParameter is the row between an instance and a parameter
 * definition, and its reference properties and evledex_BuildingBlockParameter's collection are the
 * two ends of one association. The attributes let objects cross data-contract serialization, while
 * XML and SOAP serialization skip the navigation properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DordeVan.BLL.CoreEngine
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="evledex_BuildingBlock")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class evledex_BuildingBlock : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_BuildingBlock object.
        /// </summary>
        /// <param name="buildingBlockID">Initial value of the BuildingBlockID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static evledex_BuildingBlock Createbbc_BuildingBlock(global::System.Int32 buildingBlockID, global::System.Boolean active)
        {
            // Sets only the non-nullable properties, and the initializer runs the ordinary
            // setters, so change notifications fire on an object no context tracks yet. Nullable
            // strings start as null and related collections start empty.
            return new evledex_BuildingBlock() { BuildingBlockID = buildingBlockID, Active = active };
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Backing field for the entity key, the identity an ObjectContext uses to tell one tracked
        /// evledex_BuildingBlock from another.
        /// </summary>
        private global::System.Int32 _BuildingBlockID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BuildingBlockID
        {
            get
            {
                return _BuildingBlockID;
            }
            set
            {
                // The equality check makes assigning the current key a no-op with no notification;
                // change tracking rejects an actual key change on an entity it already tracks, so
                // re-assigning the same ID on an attached object stays harmless.
                if (_BuildingBlockID != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the tracker can read the original value first; the pair must keep bracketing
                    // the assignment.
                    ReportPropertyChanging("BuildingBlockID");
                    _BuildingBlockID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildingBlockID");
                }
            }
        }
        private global::System.String _BuildingBlockFriendlyName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuildingBlockFriendlyName
        {
            get
            {
                return _BuildingBlockFriendlyName;
            }
            set
            {
                // Unlike the key setter there is no equality guard, so assigning the same text
                // still raises both notifications.
                ReportPropertyChanging("BuildingBlockFriendlyName");
                // The true argument lets SetValidValue accept null, matching IsNullable=true on
                // the attribute above.
                _BuildingBlockFriendlyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BuildingBlockFriendlyName");
            }
        }
        private global::System.String _BuildingBloackFileName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuildingBloackFileName
        {
            get
            {
                return _BuildingBloackFileName;
            }
            set
            {
                ReportPropertyChanging("BuildingBloackFileName");
                // Same unguarded pattern as the friendly name: null is allowed and every
                // assignment is reported.
                _BuildingBloackFileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BuildingBloackFileName");
            }
        }
        private global::System.String _BuildingBloackDescription;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuildingBloackDescription
        {
            get
            {
                return _BuildingBloackDescription;
            }
            set
            {
                ReportPropertyChanging("BuildingBloackDescription");
                // Null is accepted here too, since the column is declared nullable.
                _BuildingBloackDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BuildingBloackDescription");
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
                // No equality guard, so setting false on a flag that is already false still
                // reports a change.
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from walking into related
        /// rows, while DataMember keeps the collection in data-contract serialization, where
        /// IsReference=true on the class writes repeated objects as references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlockInstance")]
        public EntityCollection<BuildingBlockInstance> evledex_BuildingBlockInstance
        {
            get
            {
                // The collection belongs to the RelationshipManager and is found by the
                // association name plus the role name of the far end; it holds the related
                // instances the context has loaded or that were added to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlockInstance");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays; a non-null one
                // is passed to InitializeRelatedCollection, which lets a serializer attach a
                // collection it has built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance_evledex_BuildingBlock", "evledex_BuildingBlockInstance", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="evledex_BuildingBlockInstanceParameter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class evledex_BuildingBlockInstanceParameter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_BuildingBlockInstanceParameter object.
        /// </summary>
        /// <param name="buildingBlockInstanceID">Initial value of the BuildingBlockInstanceID property.</param>
        /// <param name="buildingBlockParameterID">Initial value of the BuildingBlockParameterID property.</param>
        public static evledex_BuildingBlockInstanceParameter Createbbc_BuildingBlockInstanceParameter(global::System.Int32 buildingBlockInstanceID, global::System.Int32 buildingBlockParameterID)
        {
            // Both arguments are key parts, so both must be given to identify the row; the value
            // column is left null.
            return new evledex_BuildingBlockInstanceParameter() { BuildingBlockInstanceID = buildingBlockInstanceID, BuildingBlockParameterID = buildingBlockParameterID };
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// First half of a composite key; together with BuildingBlockParameterID it allows one row
        /// per instance and parameter pairing, so one stored value per parameter per instance.
        /// </summary>
        private global::System.Int32 _BuildingBlockInstanceID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Same guard as the other key setters: only a real change is reported, and a key
                // change on a tracked entity is refused by change tracking.
                if (_BuildingBlockInstanceID != value)
                {
                    ReportPropertyChanging("BuildingBlockInstanceID");
                    _BuildingBlockInstanceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildingBlockInstanceID");
                }
            }
        }
        /// <summary>
        /// Second half of the composite key, and also the foreign key matching
        /// evledex_BuildingBlockParameter.BuildingBlockParameterID.
        /// </summary>
        private global::System.Int32 _BuildingBlockParameterID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BuildingBlockParameterID
        {
            get
            {
                return _BuildingBlockParameterID;
            }
            set
            {
                if (_BuildingBlockParameterID != value)
                {
                    ReportPropertyChanging("BuildingBlockParameterID");
                    _BuildingBlockParameterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildingBlockParameterID");
                }
            }
        }
        /// <summary>
        /// The value is held as text, with null allowed; this class does no parsing or checking
        /// beyond that.
        /// </summary>
        private global::System.String _BuildingBlockParameterValue;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuildingBlockParameterValue
        {
            get
            {
                return _BuildingBlockParameterValue;
            }
            set
            {
                ReportPropertyChanging("BuildingBlockParameterValue");
                _BuildingBlockParameterValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BuildingBlockParameterValue");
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
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstance")]
        public BuildingBlockInstance evledex_BuildingBlockInstance
        {
            get
            {
                // Reads the reference's Value, which is null while the relationship is neither
                // loaded nor set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstance").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BuildingBlockInstance> evledex_BuildingBlockInstanceReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can call Load or work with its
                // EntityKey instead of the related object; BrowsableAttribute(false) keeps it out
                // of property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstance");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to InitializeRelatedReference so
                // a deserialized reference can be attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BuildingBlockInstance>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockInstance", "evledex_BuildingBlockInstance", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockParameter")]
        public evledex_BuildingBlockParameter evledex_BuildingBlockParameter
        {
            get
            {
                // This is null until the parameter definition is loaded, for example through
                // evledex_BuildingBlockParameterReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockParameter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockParameter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<evledex_BuildingBlockParameter> evledex_BuildingBlockParameterReference
        {
            get
            {
                // Same reference object the property above reads, returned whole so Load or
                // EntityKey can be used on it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockParameter");
            }
            set
            {
                // As with the instance reference, a null assignment leaves the current reference
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<evledex_BuildingBlockParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockParameter", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CoreEngineModel", Name="evledex_BuildingBlockParameter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class evledex_BuildingBlockParameter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new evledex_BuildingBlockParameter object.
        /// </summary>
        /// <param name="buildingBlockParameterID">Initial value of the BuildingBlockParameterID property.</param>
        /// <param name="buildingBlockParameterName">Initial value of the BuildingBlockParameterName property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static evledex_BuildingBlockParameter Createbbc_BuildingBlockParameter(global::System.Int32 buildingBlockParameterID, global::System.String buildingBlockParameterName, global::System.Boolean active)
        {
            // The name passes through a setter that refuses null, so calling the factory with a
            // null name throws.
            return new evledex_BuildingBlockParameter() { BuildingBlockParameterID = buildingBlockParameterID, BuildingBlockParameterName = buildingBlockParameterName, Active = active };
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the parameter definition, referred to by the BuildingBlockParameterID key
        /// part of each evledex_BuildingBlockInstanceParameter row.
        /// </summary>
        private global::System.Int32 _BuildingBlockParameterID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BuildingBlockParameterID
        {
            get
            {
                return _BuildingBlockParameterID;
            }
            set
            {
                // Equality guard as on the other keys, so re-assigning the current ID does
                // nothing.
                if (_BuildingBlockParameterID != value)
                {
                    ReportPropertyChanging("BuildingBlockParameterID");
                    _BuildingBlockParameterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildingBlockParameterID");
                }
            }
        }
        /// <summary>
        /// The only string in this file declared non-nullable, and the factory method requires it.
        /// </summary>
        private global::System.String _BuildingBlockParameterName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BuildingBlockParameterName
        {
            get
            {
                return _BuildingBlockParameterName;
            }
            set
            {
                ReportPropertyChanging("BuildingBlockParameterName");
                // The false argument makes SetValidValue throw a ConstraintException on null,
                // matching IsNullable=false, so a missing name is caught when it is assigned
                // rather than when it is saved.
                _BuildingBlockParameterName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BuildingBlockParameterName");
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
                // Reported even when the flag is unchanged, like the other non-key setters.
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
        [EdmRelationshipNavigationPropertyAttribute("CoreEngineModel", "FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockInstanceParameter")]
        public EntityCollection<evledex_BuildingBlockInstanceParameter> evledex_BuildingBlockInstanceParameter
        {
            get
            {
                // The other end of the association behind
                // evledex_BuildingBlockInstanceParameter.evledex_BuildingBlockParameter; adding a
                // row here and setting that reference on the row describe the same relationship,
                // and the RelationshipManager keeps both ends in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<evledex_BuildingBlockInstanceParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockInstanceParameter");
            }
            set
            {
                // Null is ignored; a non-null collection is attached through
                // InitializeRelatedCollection, as on evledex_BuildingBlock.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<evledex_BuildingBlockInstanceParameter>("CoreEngineModel.FK_evledex_BuildingBlockInstance2BuildingBlockParameter_evledex_BuildingBlockParameter", "evledex_BuildingBlockInstanceParameter", value);
                }
            }
        }

        #endregion
    }
}
