/*
 * Checks for and opens web resources by path as streams.
 */
using System.IO;

namespace QuameRo.Services.Managers.UserInterface
{
    public interface IWebContentManager
    {
        bool ResourceExists(string path);
        Stream GetResource(string path);
    }
}
