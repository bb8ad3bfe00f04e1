namespace SolneDor.Base
{
    /// <summary>
    /// Entity types of an installation. Values are also the media ids of their default images.
    /// </summary>
    public enum EntityType : long
    {
        Unknown = 0,
        INSTALLATION = 1,
        Folder = 2,
        VideoSource = 10,
        CameraEntity = 11,
        MULTIMEDIADATABASE = 20,
        MULTIMEDIAOPERATIONALSTATE = 21,
        SPCAreaTriggers = 30,
        BG_BRANCH = 40,
        BG_BRANCHGROUP = 41
    }
}
