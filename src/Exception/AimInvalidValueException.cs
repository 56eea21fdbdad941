namespace Autodesk.AnalyticalInformationModel.Exception
{
	/// <summary>
	/// Same shape as AimInvalidTypeException; only a message-taking constructor is defined.
	/// </summary>
	public class AimInvalidValueException : System.Exception {
		public AimInvalidValueException(string message) : base(message) {
		}
	}
}
