/*
 * Declares the TypeFrame enum with two values, ErrorReporter and InformationAdder.
 */
using Microsoft.Win32;
using System.Net.Sockets;


namespace Components.ErrorCatching
{
    #region Enumérations et structures


    public enum TypeFrame
    {
        ErrorReporter,
        InformationAdder
    }

    #endregion
}
