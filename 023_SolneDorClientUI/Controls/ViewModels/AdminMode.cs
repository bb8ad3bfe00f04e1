namespace SolneDor.Controls.ViewModels
{
    /// <summary>
    /// The pages of the administration mode.
    /// </summary>
    public enum AdminMode
    {
        None,
        Users,
        UserRoles,
        Groups,
        UMS,
        UMSFunctions,
        AlarmConfig,
        AlarmProtokoll,
        Notification,
        ObjectMapping,
        LockSchedule,
        LPRConfig,
        PTZRangeConfig,
        ApplyTemplate,
        LanguageLocation,
        LanguagesManagement,
        LanguagesOverview,
        RetentionPeriodManagement,
        RetentionPeriodOverview
    }
}
