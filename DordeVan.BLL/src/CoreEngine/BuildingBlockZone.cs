/*
 * Defines an Entity Framework entity for one named zone on a master page, holding a key, the
 * owning master page's ID, a name and an active flag. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the object context can track edits. The
 * MasterPage and MasterPageReference properties both resolve the same relationship through the
 * RelationshipManager. CreateBuildingBlockZone fills the four scalars through those setters, and
 * IsValid checks only the name.
 */
namespace DordeVan.BLL.CoreEngine
{
    using DordeVan.BLL.BaseEntity;
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="CoreEngineModel", Name="BuildingBlockZone")]
    public class BuildingBlockZone : EntityObject, IBaseEntity
    {
        private int _BuildingBlockZoneID;
        private int _MasterPageID;
        private string _BuildingBlockName;
        private bool _Active;
        /// <summary>
        /// Returns true only when BuildingBlockName is neither null nor empty; for example "" gives
        /// false while " " gives true, since whitespace is not trimmed.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (!string.IsNullOrEmpty(BuildingBlockName))
                {
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// Assigns through the public setters rather than the fields, so change notification fires
        /// for each value; the MasterPage relationship is left unset.
        /// </summary>
        public static BuildingBlockZone CreateBuildingBlockZone(int buildingBlockZoneID, int masterPageID, string buildingBlockName, bool active)
        {
            BuildingBlockZone buildingBlockZone = new BuildingBlockZone();
            buildingBlockZone.BuildingBlockZoneID = buildingBlockZoneID;
            buildingBlockZone.MasterPageID = masterPageID;
            buildingBlockZone.BuildingBlockName = buildingBlockName;
            buildingBlockZone.Active = active;
            return buildingBlockZone;
        }
        [DataMember(), EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int BuildingBlockZoneID
        {
            get
            {
                return this._BuildingBlockZoneID;
            }
            set
            {
                // Unlike the other setters, assigning the current key again is skipped, so no
                // change is reported.
                if (this._BuildingBlockZoneID != value)
                {
                    // Changing must be reported before the field is written and Changed after it,
                    // so the tracker can capture the old value first.
                    this.ReportPropertyChanging("BuildingBlockZoneID");
                    this._BuildingBlockZoneID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("BuildingBlockZoneID");
                }
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public int MasterPageID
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
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string BuildingBlockName
        {
            get
            {
                return this._BuildingBlockName;
            }
            set
            {
                this.ReportPropertyChanging("BuildingBlockName");
                // Passing false as isNullable makes SetValidValue reject a null name instead of
                // storing it.
                this._BuildingBlockName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BuildingBlockName");
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public bool Active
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
        /// Reads and writes the Value of the same entity reference that MasterPageReference
        /// returns; XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while DataMember
        /// still includes it in data-contract serialization.
        /// </summary>
        [DataMember(), EdmRelationshipNavigationProperty("CoreEngineModel", "FK_evledex_BuildingBlockZone_evledex_MasterPage", "MasterPage"), XmlIgnore(), SoapIgnore()]
        public MasterPage MasterPage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_BuildingBlockZone_evledex_MasterPage", "MasterPage").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_BuildingBlockZone_evledex_MasterPage", "MasterPage").Value = value;
            }
        }
        
        [Browsable(false), DataMember()]
        public EntityReference<MasterPage> MasterPageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_BuildingBlockZone_evledex_MasterPage", "MasterPage");
            }
            set
            {
                // A null assignment is ignored, leaving the current reference in place; a non-null
                // one is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MasterPage>("CoreEngineModel.FK_evledex_BuildingBlockZone_evledex_MasterPage", "MasterPage", value);
                }
            }
        }
    }
}
