/*
 * Stores a reference to an adjacent space id along with an optional surface type whose presence is
 * tracked by a separate validity flag. Setting SurfaceType always marks it valid, and Clone copies
 * the id, the type and the flag into a new object built with the same CAD object id.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model {
	public class AimAdjacentSpaceId : AimBaseObject {
		protected String			m_SpaceIdRef;
        protected AimEnumerations.AimSurfaceTypeEnum? m_SurfaceType = null;
        protected bool m_IsValidSurfaceType = false;

        public AimAdjacentSpaceId() {
            Init();
        }

        public AimAdjacentSpaceId(string cadObjectID)
            : base(cadObjectID) {
            Init();
        }

        protected override void Init() {
			m_SpaceIdRef = "";
		}

		public override object Clone() {
            return new AimAdjacentSpaceId(this.CADObjectId) { m_SpaceIdRef = this.m_SpaceIdRef, m_SurfaceType = this.m_SurfaceType, m_IsValidSurfaceType = this.m_IsValidSurfaceType };
		}

		[AimXMLIdReference("spaceIdRef", false)]
		public String SpaceIdRef {
			get { return m_SpaceIdRef; }
			set {
				value = WhitespaceUtils.Collapse(value);
				m_SpaceIdRef = value;
			}
		}

        [AimXMLAttribute("surfaceType")]
        public AimEnumerations.AimSurfaceTypeEnum? SurfaceType {
			get { return m_SurfaceType; }
			set {
				m_SurfaceType = value;
				m_IsValidSurfaceType = true;
			}
		}

		public bool IsValidSurfaceType {
			get { return m_IsValidSurfaceType; }
			set {
				// Only a change runs this body: the SurfaceType setter stores InteriorWall and
				// sets the flag true, then the flag is overwritten, so switching to false leaves
				// InteriorWall stored but marked invalid.
				if (value != m_IsValidSurfaceType) {
                    SurfaceType = AimEnumerations.AimSurfaceTypeEnum.InteriorWall;
					m_IsValidSurfaceType = value;
				}
			}
		}
	}
}
