/*
 * Defines a contract for entities that expose a readable and writable boolean deleted flag.
 */
namespace SOLLATRA.Casy.IO.Api
{
    public interface IDeletedFlagEntity
    {
        bool IsDelete { get; set; }
    }
}
