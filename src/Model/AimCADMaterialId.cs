namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM CADMaterialId: the material's id in a CAD program.
    /// </summary>
    public class AimCADMaterialId : AimBaseObject
    {
        /// <summary>
        /// Construct AimCADMaterialId.
        /// </summary>
        public AimCADMaterialId() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimCADMaterialId for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimCADMaterialId(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // The copy is built from CADObjectId alone. This class holds no other data of its own,
            // so Init has nothing to reset.
            return new AimCADMaterialId(CADObjectId);
        }
    }
}
