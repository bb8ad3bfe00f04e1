namespace Brarovo.UI.PrintTemplates.Reports.CookingPlaceTask
{
    /// <summary>How the cooking place tasks are given out.</summary>
    public enum CookingPlaceTaskBuildType
    {
        /// <summary>Shown on screen in a tab.</summary>
        Preview
    }
}
