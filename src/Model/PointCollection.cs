/*
 * A typed collection of Point objects with no members of its own.
 */
namespace Autodesk.AnalyticalInformationModel.Model
{
    public class PointCollection
        : AimBaseCollection<Point>
    {
    }
}
