// Stand-in for the web screen runtime's session manager and message object.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>
	/// Holds the session's one message object.
	/// </summary>
	public class SessionManager : ISessionManager
	{
		private readonly Message oMessage = new Message();

		public IMessage GetMessageObject()
		{
			return oMessage;
		}
	}

	/// <summary>
	/// Keeps each message as its five values, in the order that they were added.
	/// </summary>
	public class Message : IMessage
	{
		public List<string[]> Messages { get; } = new List<string[]>();

		public void AddMessage(string sErrNumber, string sErrMessage, string sErrSource, string sErrDetails, string sErrSeverity)
		{
			Messages.Add(new[] { sErrNumber, sErrMessage, sErrSource, sErrDetails, sErrSeverity });
		}
	}
}
