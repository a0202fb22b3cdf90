using System;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// Le changement d'une option demande de redémarrer
    /// </summary>
    public delegate void OnRestardNeededHandler(object sender, EventArgs e);
}
