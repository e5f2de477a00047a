/*
 * One method that returns an IWebProxy holding the network proxy settings.
 */
using System.Net;

namespace Selfcare.PCL
{
    public interface IProxyInfoProvider
    {
        IWebProxy GetProxySettings();
    }
}
