namespace SOLLATRA.Casy.Models
{
    /// <summary>
    /// A role of a user; a command names the least one it requires.
    /// </summary>
    public class UserRole
    {
    }
}
