/*
 * Represents a closed shell as a collection of polygon loops. Init creates the collection empty,
 * and Clone copies it by cloning each loop into the new shell's own collection.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimClosedShell
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// Created in Init and exposed through a getter only, so loops are added to this instance.
        /// </summary>
        protected AimObjectCollection<AimPolyLoop> m_PolyLoopList;
        #endregion

        #region Constructors
        public AimClosedShell()
        {
            Init();
        }

        public AimClosedShell(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        protected override void Init()
        {
            this.m_PolyLoopList = new AimObjectCollection<AimPolyLoop>();
        }

        public override Object Clone()
        {
            AimClosedShell newAimClosedShell = new AimClosedShell(this.CADObjectId);
            // Each loop is cloned, so the copy shares no AimPolyLoop objects with this shell.
            foreach ( var o in this.m_PolyLoopList )
            {
                newAimClosedShell.m_PolyLoopList.Add( (AimPolyLoop) o.Clone() );
            }
            return newAimClosedShell;
        }
        #endregion

        #region Accessors

        [AimXMLComplexElementList( "PolyLoop", 0 )]
        public AimObjectCollection<AimPolyLoop> PolyLoopList
        {
            get { return this.m_PolyLoopList; }
        }
        #endregion
    }
}
