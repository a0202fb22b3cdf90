/*
 * Exception for a missing choice, with a French prompt to select an option as the default message.
 */
namespace PhoenixDLL.Class
{
	using System;

	/// <summary>
	/// Summary description for NotSelectedException.
	/// </summary>
	public class NotSelectedException : Exception
	{
		public NotSelectedException() : base ("Veuillez selectionner une option")
		{
		}
		public NotSelectedException(string _Message) : base (_Message)
		{
		}
	}
}
