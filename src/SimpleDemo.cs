/*
 * Hosts the StreetSmart API's GUI in a panel, signs in once the API reports ready, and then lets
 * buttons open a panorama at a fixed coordinate and hide recording locations. The constructor
 * wires the ready event, sign-in runs in that handler, and the hide button works only on viewers
 * stored by the last open.
 */
using StreetSmart.WinForms.Exceptions;
using StreetSmart.WinForms.Factories;
using StreetSmart.WinForms.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StreetSmart_Simple_Example
{
    public partial class SimpleDemo : Form
    {
        private readonly IStreetSmartAPI _api;
        /// <summary>
        /// Stays null until an open succeeds; each later open replaces the list.
        /// </summary>
        private IList<IViewer> _viewers;

        public SimpleDemo()
        {
            InitializeComponent();
            _api = StreetSmartAPIFactory.Create();
            // Sign-in runs from this handler rather than the constructor, so it waits until the
            // API signals it is ready.
            _api.APIReady += OnFrameLoaded;
            panel1.Controls.Add((Control)_api.GUI);
        }

        private async void OnFrameLoaded(object sender, EventArgs args)
        {
            //Define Address settings
            IAddressSettings addressSettings = AddressSettingsFactory.Create("us", "Nokia");

            //Define DomElement
            IDomElement element = DomElementFactory.Create();

            //Define Options
            IOptions options = OptionsFactory.Create("<USERNAME>", "<PASSWORD>", "<APIKEY>", "EPSG:26985", "en-us", addressSettings, element);


            try
            {
                // Initialize the API.
                await _api.Init(options);
            }
            catch (StreetSmartLoginFailedException exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void SimpleDemo_Load(object sender, EventArgs e)
        {

        }

        private async void openimage_Click(object sender, EventArgs e)
        {
            //Define ViewerOptions

            IViewerOptions viewerOptions = ViewerOptionsFactory.Create(new List<ViewerType> { ViewerType.PANORAMA }, "EPSG:26985");

            try
            {
                _viewers = await _api.OpenByQuery("395647.43 135714.53", viewerOptions);
            }
            catch (Exception exception)
            {
                // The API may refuse a query made before sign-in has finished or after it failed.
                MessageBox.Show(exception.Message);
            }
        }

        private void recordinglocations_Click(object sender, EventArgs e)
        {
            // Before any successful open there is nothing to hide.
            if (_viewers == null)
            {
                return;
            }

            foreach (var viewer in _viewers)
            {
                // Only panorama viewers are changed; passing false hides recordings, so repeated
                // clicks keep them hidden.
                if(viewer is IPanoramaViewer panoramaViewer)
                {
                    panoramaViewer.ToggleRecordingsVisible(false);
                }
            }
        }
    }
}
