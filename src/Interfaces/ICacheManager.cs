/*
 * Declares one Try-style call that creates a container and reports a message.
 */
namespace EMCAdapter.Base.Interfaces;

public interface ICacheManager
{
    bool TryCreateNewContainer(out string message);
}
