// Stand-in for the street-level imagery viewer API's interfaces and exceptions: only what the demo form calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace StreetSmart.WinForms.Interfaces
{
    public enum ViewerType
    {
        PANORAMA
    }

    public interface IStreetSmartAPI
    {
        event EventHandler APIReady;

        object GUI { get; }

        Task Init(IOptions options);

        Task<IList<IViewer>> OpenByQuery(string query, IViewerOptions viewerOptions);
    }

    public interface IViewer
    {
    }

    public interface IPanoramaViewer : IViewer
    {
        void ToggleRecordingsVisible(bool visible);
    }

    public interface IAddressSettings
    {
    }

    public interface IDomElement
    {
    }

    public interface IOptions
    {
    }

    public interface IViewerOptions
    {
    }
}

namespace StreetSmart.WinForms.Exceptions
{
    public class StreetSmartLoginFailedException : Exception
    {
        public StreetSmartLoginFailedException(string message)
            : base(message)
        {
        }
    }
}
