/*
 * Wraps an optional closed shell with a name and a description, all three null after Init. Clone
 * builds a new instance from the same CAD object id and shares the name and description strings,
 * which are immutable. The copy gets its own clone of the closed shell when there is one. The
 * three properties are marked for XML output as two simple elements and one complex element.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimShellGeometry
        : AimBaseObject
    {
        #region Class Members

        protected String m_Name;
        protected String m_Description;
        protected AimClosedShell m_AimClosedShell;
        #endregion

        #region Constructors
        public AimShellGeometry()
        {
            Init();
        }

        public AimShellGeometry(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        protected override void Init()
        {
            this.m_Name = null;
            this.m_Description = null;
            this.m_AimClosedShell = null;
        }

        public override Object Clone()
        {
            AimShellGeometry newAimShellGeometry = new AimShellGeometry(this.CADObjectId);
            newAimShellGeometry.m_Name = this.m_Name;
            newAimShellGeometry.m_Description = this.m_Description;
            // A null shell stays null in the copy; only an existing shell is cloned, so the copy
            // never shares it with the source.
            if ( this.m_AimClosedShell != null )
            {
                newAimShellGeometry.m_AimClosedShell = (AimClosedShell) this.m_AimClosedShell.Clone();
            }
            return newAimShellGeometry;
        }
        #endregion

        #region Accessors

        [AimXMLSimpleElement( "Name" )]
        public String Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        [AimXMLSimpleElement( "Description" )]
        public String Description
        {
            get { return this.m_Description; }
            set { this.m_Description = value; }
        }

        [AimXMLComplexElement( "ClosedShell", false )]
        public AimClosedShell AimClosedShell
        {
            get { return this.m_AimClosedShell; }
            set { this.m_AimClosedShell = value; }
        }
        #endregion
    }
}
