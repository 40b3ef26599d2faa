using System;

namespace DranoTor.Common.Security
{
	/// <summary>
	/// Thrown when the current user lacks the access or role that an operation demands.
	/// </summary>
	[Serializable]
	public class DemandException : Exception
	{
		public DemandException(string message) : base(message)
		{
		}
	}
}
