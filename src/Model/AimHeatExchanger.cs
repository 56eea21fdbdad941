using Autodesk.AnalyticalInformationModel.Attribute;

#nullable disable

namespace Autodesk.AnalyticalInformationModel.Model;
/// <summary>
/// HEATING COILS Element - Node defines information needed when heating coils are present in the model.
/// </summary>
public class AimHeatExchanger : AimBaseObject
{
    public AimHeatExchanger()
        : base()
    {
        // Init is called here so each constructed heat exchanger begins with the EmptyValue type.
        Init();
    }

    #region Initialisation
    /// <summary>
    /// Initialiser method, for common internal use, called by all constructors
    /// </summary>
    protected override void Init()
    {
        // A new heat exchanger holds EmptyValue until HeatExchangerType is assigned.
        m_heatExchangerType = AimEnumerations.HeatExchangerTypeEnum.EmptyValue;
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // HeatExchangerType is assigned after the constructor's Init has set EmptyValue, so the
        // clone carries the source's type rather than the default.
        return new AimHeatExchanger
        {
            HeatExchangerType = this.HeatExchangerType,
        };
    }

    /// <summary>
    /// Distributes the amount of heat by approximately equal treatment, in contrast to random or disproportionate treatment.
    /// </summary>
    [AimXMLAttribute("heatExchangerType", false)]
    public AimEnumerations.HeatExchangerTypeEnum HeatExchangerType
    {
        get { return m_heatExchangerType; }
        set { m_heatExchangerType = value; }
    }
    #region Private Data
    protected AimEnumerations.HeatExchangerTypeEnum m_heatExchangerType;
    #endregion
}
