using System;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// Une option a changé
    /// </summary>
    public delegate void OnOptionChangedHandler(object sender, EventArgs e);
}
