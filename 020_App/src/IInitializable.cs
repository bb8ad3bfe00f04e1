/// <summary>
/// Gives internal types a single parameterless Initialize entry point.
/// </summary>
internal interface IInitializable
{
    void Initialize();
}
