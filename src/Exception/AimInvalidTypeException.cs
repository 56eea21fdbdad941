namespace Autodesk.AnalyticalInformationModel.Exception
{
	/// <summary>
	/// Only a message-taking constructor is defined; no inner exception is passed on.
	/// </summary>
	public class AimInvalidTypeException : System.Exception {
		public AimInvalidTypeException(string message) : base(message) {
		}
	}
}
