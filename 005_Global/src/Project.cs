namespace Global
{
    /// <summary>
    /// The open project. Globals.p holds it; nothing reads a member of it yet.
    /// </summary>
    public class Project
    {
    }
}
