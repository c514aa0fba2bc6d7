namespace Global
{
    /// <summary>
    /// The open project. Globals.Project holds it; nothing reads a member of it yet.
    /// </summary>
    public class Project
    {
    }
}
