namespace PhoenixDLL.Class
{
    /// <summary>
    /// Position du menu latéral
    /// </summary>
    public enum DeckPosition
    {
        Bas,
        Haut,
        Gauche,
        Droite
    }
}
