using Autodesk.AnalyticalInformationModel.Attribute;

#nullable disable

namespace Autodesk.AnalyticalInformationModel.Model;
/// <summary>
/// FAN Element - Node defines information needed when fans are present in the model.
/// </summary>
public class AimFan : AimBaseObject
{
    public AimFan()
        : base()
    { 
        // Init is called here so each constructed fan begins with the default fan type.
        Init();
    }

    #region Initialisation
    /// <summary>
    /// Initialiser method, for common internal use, called by all constructors
    /// </summary>
    protected override void Init()
    {
        // Every new fan starts as constant volume until FanType is assigned.
        m_FanType = AimEnumerations.FanTypeEnum.ConstantVolume;
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // The object initializer runs after the constructor's Init, so the copied FanType replaces
        // the ConstantVolume default.
        return new AimFan
        {
            FanType = this.FanType,
        };
    }

    /// <summary>
    /// Distributes the amount of heat by approximately equal treatment, in contrast to random or disproportionate treatment.
    /// </summary>
    [AimXMLAttribute("fanType")]
    public AimEnumerations.FanTypeEnum FanType
    {
        get { return m_FanType; }
        set { m_FanType = value; }
    }
    #region Private Data
    protected AimEnumerations.FanTypeEnum m_FanType;
    #endregion
}
