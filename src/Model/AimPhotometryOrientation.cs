/*
 * Holds an orientation frame as four points: a position and three axes, each mapped to a
 * CartesianPoint element. Init sets nothing, so all four start null, and the setters store
 * whatever is passed, including null.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimPhotometryOrientation : AimBaseObject
    {
        protected AimCartesianPoint m_Position;
        protected AimCartesianPoint m_X_axis;
        protected AimCartesianPoint m_Y_axis;
        protected AimCartesianPoint m_Z_axis;

        public AimPhotometryOrientation()
        {
            Init();
        }

        public AimPhotometryOrientation(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }

        protected sealed override void Init()
        {
        }

        /// <summary>
        /// Each point goes through its own Clone via the null-conditional call. A null point
        /// therefore stays null instead of throwing, and a non-null one is replaced by the result
        /// of its Clone.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimPhotometryOrientation(CADObjectId);
            clone.m_Position = (AimCartesianPoint)m_Position?.Clone();
            clone.m_X_axis = (AimCartesianPoint)m_X_axis?.Clone();
            clone.m_Y_axis = (AimCartesianPoint)m_Y_axis?.Clone();
            clone.m_Z_axis = (AimCartesianPoint)m_Z_axis?.Clone();


            return clone;
        }

        [AimXMLComplexElement("CartesianPoint", false)]
        public AimCartesianPoint Position
        {
            get => m_Position;
            set => m_Position = value;
        }

        /// <summary>
        /// All four properties share the same element name, CartesianPoint.
        /// </summary>
        [AimXMLComplexElement("CartesianPoint", false)]
        public AimCartesianPoint X_axis
        {
            get => m_X_axis;
            set => m_X_axis = value;
        }

        [AimXMLComplexElement("CartesianPoint", false)]
        public AimCartesianPoint Y_axis
        {
            get => m_Y_axis;
            set => m_Y_axis = value;
        }

        [AimXMLComplexElement("CartesianPoint", false)]
        public AimCartesianPoint Z_axis
        {
            get => m_Z_axis;
            set => m_Z_axis = value;
        }
    }
}
