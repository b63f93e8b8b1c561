/*
 * Serves as a menu: each of four conversion tools opens from both its button and its picture, and
 * both handlers create a new modeless form for that tool, passing this page's imei string. The
 * parameterless constructor leaves imei empty.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using CefSharp.WinForms;

namespace belmeTec
{
    public partial class frmGPSConvertNaviPage : Form
    {
        /// <summary>
        /// Read by all eight click handlers and passed unchanged to every tool form.
        /// </summary>
        string imei = "";

        public frmGPSConvertNaviPage()
        {
            InitializeComponent();
        }

        public frmGPSConvertNaviPage(string imei_)
        {
            InitializeComponent();
            imei = imei_;
        }

        private void buttonAddress2Gps_Click(object sender, EventArgs e)
        {
            frmAddress2LatLng f = new frmAddress2LatLng(imei);
            // Show returns at once, so every click opens another window; earlier ones are neither
            // tracked nor reused.
            f.Show();
        }




        private void pictureBoxAddress2Gps_Click(object sender, EventArgs e)
        {
            frmAddress2LatLng f = new frmAddress2LatLng(imei);
            f.Show();
        }

        private void buttonGpsConvert_Click(object sender, EventArgs e)
        {
            frmGpsTypeConvert f = new frmGpsTypeConvert(imei);
            f.Show();
        }

        private void pictureBoxGpsConvert_Click(object sender, EventArgs e)
        {
            frmGpsTypeConvert f = new frmGpsTypeConvert(imei);
            f.Show();
        }

        private void buttonGeohashConvert_Click(object sender, EventArgs e)
        {
            frmGeohashConvertLaglng f = new frmGeohashConvertLaglng(imei);
            f.Show();
        }

        /// <summary>
        /// pictureBox1 is the Geohash picture; it opens the same form as
        /// buttonGeohashConvert_Click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            frmGeohashConvertLaglng f = new frmGeohashConvertLaglng(imei);
            f.Show();
        }

        private void buttonLatLng2Address_Click(object sender, EventArgs e)
        {
            frmLatLng2Address f = new frmLatLng2Address(imei);
            f.Show();
        }

        private void pictureBoxLatLng2Address_Click(object sender, EventArgs e)
        {
            frmLatLng2Address f = new frmLatLng2Address(imei);
            f.Show();
        }
    }
}
