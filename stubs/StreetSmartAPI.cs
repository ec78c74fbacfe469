// Stand-in for the street-level imagery viewer API: its factories, a plain control in place of the viewer page,
// a check of the options in place of the sign-in service, and panorama viewers that draw no imagery.
using StreetSmart.WinForms.Exceptions;
using StreetSmart.WinForms.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace StreetSmart.WinForms.Factories
{
    public static class StreetSmartAPIFactory
    {
        public static IStreetSmartAPI Create()
        {
            return new StreetSmartAPI();
        }
    }

    public static class AddressSettingsFactory
    {
        public static IAddressSettings Create(string locale, string database)
        {
            return new AddressSettings();
        }
    }

    public static class DomElementFactory
    {
        public static IDomElement Create()
        {
            return new DomElement();
        }
    }

    public static class OptionsFactory
    {
        /// <summary>
        /// Keeps only the three credentials and drops the coordinate system, locale, address
        /// settings and DOM element, which the real API uses to set up its viewers.
        /// </summary>
        public static IOptions Create(string username, string password, string apiKey, string srs, string locale, IAddressSettings addressSettings, IDomElement domElement)
        {
            return new Options { Username = username, Password = password, ApiKey = apiKey };
        }
    }

    public static class ViewerOptionsFactory
    {
        public static IViewerOptions Create(IList<ViewerType> viewerTypes, string srs)
        {
            return new ViewerOptions { ViewerTypes = viewerTypes, Srs = srs };
        }
    }

    class AddressSettings : IAddressSettings
    {
    }

    class DomElement : IDomElement
    {
    }

    class Options : IOptions
    {
        public string Username;
        public string Password;
        public string ApiKey;
    }

    class ViewerOptions : IViewerOptions
    {
        public IList<ViewerType> ViewerTypes;
        public string Srs;
    }

    class StreetSmartAPI : Panel, IStreetSmartAPI
    {
        private bool _ready;
        private bool _signedIn;

        public StreetSmartAPI()
        {
            Dock = DockStyle.Fill;
        }

        public event EventHandler APIReady;

        public object GUI => this;

        public Task Init(IOptions options)
        {
            var credentials = (Options)options;
            if (string.IsNullOrWhiteSpace(credentials.Username) || string.IsNullOrWhiteSpace(credentials.Password) || string.IsNullOrWhiteSpace(credentials.ApiKey))
            {
                return Task.FromException(new StreetSmartLoginFailedException("Sign-in failed: the username, password and API key must not be blank."));
            }
            _signedIn = true;
            return Task.CompletedTask;
        }

        public Task<IList<IViewer>> OpenByQuery(string query, IViewerOptions viewerOptions)
        {
            IList<IViewer> viewers = new List<IViewer>();
            if (_signedIn)
            {
                var options = (ViewerOptions)viewerOptions;
                // Reads the query only as two space-separated invariant-culture numbers, x then y;
                // the real API also resolves address queries, while here any other text makes the
                // parse or indexing throw.
                var coordinate = query.Split(' ');
                var x = double.Parse(coordinate[0], CultureInfo.InvariantCulture);
                var y = double.Parse(coordinate[1], CultureInfo.InvariantCulture);
                Controls.Clear();
                foreach (var viewerType in options.ViewerTypes)
                {
                    if (viewerType == ViewerType.PANORAMA)
                    {
                        var viewer = new PanoramaViewer(x, y, options.Srs);
                        Controls.Add(viewer);
                        viewers.Add(viewer);
                    }
                }
            }
            return Task.FromResult(viewers);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Ready once, as a viewer page that has finished loading, after the window has opened.
            if (!_ready)
            {
                _ready = true;
                BeginInvoke(new Action(() => APIReady?.Invoke(this, EventArgs.Empty)));
            }
        }
    }

    class PanoramaViewer : Label, IPanoramaViewer
    {
        private readonly string _position;

        public PanoramaViewer(double x, double y, string srs)
        {
            Dock = DockStyle.Fill;
            TextAlign = ContentAlignment.MiddleCenter;
            _position = string.Format(CultureInfo.InvariantCulture, "Panorama viewer at {0} {1} ({2})", x, y, srs);
            ToggleRecordingsVisible(true);
        }

        public void ToggleRecordingsVisible(bool visible)
        {
            Text = _position + "\nRecording locations: " + (visible ? "shown" : "hidden");
        }
    }
}
