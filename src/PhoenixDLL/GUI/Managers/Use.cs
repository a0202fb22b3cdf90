namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Ce que fait le bouton OK d'un formulaire de gestion: Insert (Create) ou Update (Update)
    /// </summary>
    public enum Use
    {
        Create,
        Update
    }
}
