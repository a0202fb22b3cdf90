/*
 * Exception for registered application information that differs from the running one; the French
 * default message suggests several suite versions are in use.
 */
namespace PhoenixDLL.Class
{
	using System;

	/// <summary>
	/// Summary description for RegistrySetupException.
	/// </summary>
	public class RegistrySetupException : Exception
	{
		public RegistrySetupException() : base ("Les informations de l'application et celles enregistrée sont différente. Peut être " +
			"utilisez-vous plusieurs version de la suite Phoenix...")
		{
		}
		public RegistrySetupException(string _Message) : base (_Message)
		{
		}
	}
}
