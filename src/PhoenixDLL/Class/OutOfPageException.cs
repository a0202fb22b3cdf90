/*
 * Exception for a prescription remark too long to print, with a French default message saying so.
 */
namespace PhoenixDLL.Class
{
	using System;

	/// <summary>
	/// Summary description for OutOfPageException.
	/// </summary>
	public class OutOfPageException : Exception
	{
		public OutOfPageException() : base ("Au moins une remarque de la liste de prescription est trop longue et ne peut être imprimée!")
		{
		}
		public OutOfPageException(string _Message) : base (_Message)
		{
		}
	}
}
