/*
 * Exposes an untyped object, both readable and writable, as the logging subject.
 */
namespace Steentoets.Infrastructure
{
    public interface ILogSubject
    {
        object LogSubject { get; set; }
    }
}
