/*
 * Lets the user search one of four image sources, download the hits as Bitmaps and build an
 * ordered selection, which the caller reads through SelectedImages and SelectedImagesOutput. The
 * Search click picks the source from the radio buttons. The Google branch loads result pages in a
 * WebBrowser and calls StartDownloadThread itself. The Pinterest, Amazon and Picasa branches start
 * an asynchronous WebClient string download whose completion handler parses URLs and calls
 * StartDownloadThread. The worker thread runs DownloadImages, which sends each Bitmap and each
 * progress value back to the UI thread through AddImage and UpdateProgress, then calls
 * DownloadImagesFinished. The single _downloadThread field is shared by start, cancel and finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.Text.RegularExpressions;
using System.Threading;
using AmazonProductAdvtApi;

namespace VideoBuilder
{
    public partial class SearchImagesForm : Form
    {
        /// <summary>
        /// Holds at most one worker at a time: StartDownloadThread replaces it, Cancel and the next
        /// start abort it, and DownloadImagesFinished resets it to null.
        /// </summary>
        Thread _downloadThread = null;

        public SearchImagesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Swaps Search for Cancel before searching; only buttonCancel_Click or
        /// DownloadImagesFinished swap them back. The up-down's Minimum of 1 keeps maxResults at
        /// least 1.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            buttonSearch.Visible = false;
            buttonCancel.Visible = true;

            // Clears earlier results so that AddImage appends only to this search's list.
            listBoxDownloadedImages.Items.Clear();

            // Catches only failures raised while the search is being started; failures of the
            // asynchronous downloads are reported by their completion handlers instead.
            try
            {
                if (radioButtonPicasa.Checked)
                {
                    SearchPicasa(textBoxSearch.Text, (int)numericUpDownMaxResults.Value);
                }
                else if (radioButtonAmazon.Checked)
                {
                    SearchAmazon(textBoxSearch.Text, (int)numericUpDownMaxResults.Value);
                }
                else if (radioButtonPinterest.Checked)
                {
                    SearchPinterest(textBoxSearch.Text, (int)numericUpDownMaxResults.Value);
                }
                else if (radioButtonGoogle.Checked)
                {
                    GoogleSearch(textBoxSearch.Text, (int)numericUpDownMaxResults.Value);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error searching images: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Aborts the worker if one is running and ignores any exception from Abort, then resets
        /// the progress bar and the buttons by hand.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (_downloadThread != null) { try { _downloadThread.Abort(); } catch { } }

            progressBar1.Value = 0;
            buttonSearch.Visible = true;
            buttonCancel.Visible = false;
        }


        #region search engines

        /// <summary>
        /// Pages through the results until maxResults URLs are collected or a page looks like the
        /// last one, then hands the whole list to StartDownloadThread. Any exception from the page
        /// loop is shown in a message box.
        /// </summary>
        private void GoogleSearch(string searchString, int maxResults)
        {
            try
            {
                List<string> images = new List<string>();
                // Serves both as the step added to the start offset and as the count below which a
                // page is treated as the last one.
                int urlsPerPage = 20;

                int start = 0;
                while (images.Count < maxResults)
                {
                    string queryString = String.Format("https://www.google.com/search?as_st=y&tbm=isch&hl=en&as_q={0}&as_epq=&as_oq=&as_eq=&cr=&as_sitesearch=&safe=images&tbs=sur:fmc&start={1}", EncodeUrl(searchString), start);
                    // A new browser control is created for each page.
                    WebBrowser browser = new WebBrowser();
                    browser.Navigate(queryString);
                    // Spins on the UI thread, pumping messages so that the control can finish
                    // loading; other UI events, such as a Cancel click, can run during this wait.
                    while (browser.ReadyState != WebBrowserReadyState.Complete)
                    {
                        Application.DoEvents();
                    }
                    string strResult = browser.DocumentText;

                    int count = 0;
                    try
                    {
                        // Captures everything after "imgurl=" up to the last "&amp;" before a
                        // quote; the URL is then cut out from its "http" onwards.
                        string regexImgSrc = "imgurl=([^\"]+\\&amp;)";
                        Regex r = new Regex(regexImgSrc, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        for (Match m = r.Match(strResult); m.Success; m = m.NextMatch())
                        {
                            // The URL runs from the first "http" in the capture to the first
                            // "&amp" after it. If there is no "http", the -1 start makes Substring
                            // throw, and the empty catch ends this page's loop while keeping the
                            // URLs collected so far.
                            int iStart = m.Groups[1].Value.IndexOf("http");
                            int iEnd = m.Groups[1].Value.IndexOf("&amp");
                            string substr = m.Groups[1].Value.Substring(iStart, iEnd - iStart);
                            // An empty cut, where "&amp" directly follows "http", is neither
                            // stored nor counted.
                            if (substr != "")
                            {
                                images.Add(substr);
                                count++;
                            }
                            // Stops as soon as the quota is reached, so no further pages are
                            // fetched.
                            if (images.Count >= maxResults)
                            {
                                StartDownloadThread(images);
                                return;
                            }
                        }
                    }
                    catch { }

                    // For example, with maxResults 50, the first page gives 20 URLs and start
                    // becomes 20; if the second page gives 12, the loop stops and 32 URLs are
                    // downloaded.
                    if (count < urlsPerPage)
                    {
                        break;
                    }

                    start += urlsPerPage;
                }

                StartDownloadThread(images);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + e.Message);
            }

        }

        #region pinterest

        /// <summary>
        /// Passes maxResults as the download's user state so that the completion handler can
        /// recover it.
        /// </summary>
        private void SearchPinterest(string searchString, int maxResults)
        {
            WebClient client = new WebClient();
            client.DownloadProgressChanged += webClientPinterest_DownloadProgressChanged;
            client.DownloadStringCompleted += webClientPinterest_DownloadStringCompleted;
            string queryString = String.Format("http://pinterest.com/search/pins/?q={0}", EncodeUrl(searchString));
            client.DownloadStringAsync(new Uri(queryString), maxResults);
        }

        /// <summary>
        /// On a download error, shows the message and calls DownloadImagesFinished so that the
        /// Search button returns. Otherwise collects img source URLs up to maxResults. If parsing
        /// throws, the URLs found so far are still downloaded.
        /// </summary>
        void webClientPinterest_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
                DownloadImagesFinished(null, null);
                return;
            }

            List<string> images = new List<string>();
            try
            {
                int maxResults = (int)e.UserState;

                // Matches only tags written exactly as "<img src=" followed by a quote, and
                // captures up to the next quote.
                string regexImgSrc = "<img src=\\\"([^\"]+)";
                Regex r = new Regex(regexImgSrc, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                for (Match m = r.Match(e.Result); m.Success; m = m.NextMatch())
                {
                    images.Add(m.Groups[1].Value);
                    if (images.Count >= maxResults)
                    {
                        StartDownloadThread(images);
                        return;
                    }
                }
            }
            catch { }

            StartDownloadThread(images);
        }

        void webClientPinterest_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            UpdateProgress(e.ProgressPercentage);
        }

        #endregion

        #region google

        void webClientGoogle_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            UpdateProgress(e.ProgressPercentage);
        }

        void webClientGoogle_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
                DownloadImagesFinished(null, null);
                return;
            }

            List<string> images = new List<string>();
            try
            {
                int maxResults = (int)e.UserState;

                string regexImgSrc = "imgurl=([^\"]+\\&amp)";
                Regex r = new Regex(regexImgSrc, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                for (Match m = r.Match(e.Result); m.Success; m = m.NextMatch())
                {
                    int iStart = m.Groups[1].Value.IndexOf("http");
                    int iEnd = m.Groups[1].Value.IndexOf("&amp");
                    string substr = m.Groups[1].Value.Substring(iStart, iEnd - iStart);
                    images.Add(substr);
                    if (images.Count >= maxResults)
                    {
                        StartDownloadThread(images);
                        return;
                    }
                }
            }
            catch { }

            StartDownloadThread(images);
        }

        #endregion

        #region amazon

        /// <summary>
        /// Builds ItemSearch parameters across all categories for the keywords.
        /// SignedRequestHelper.Sign turns them into the request URL, which is then fetched
        /// asynchronously with maxResults as user state.
        /// </summary>
        private void SearchAmazon(string searchString, int maxResults)
        {
            String accessKeyId = "YOUR_ACCESS_KEY_ID";
            String secretKey = "YOUR_SECRET_KEY";
            String endPoint = "webservices.amazon.com";

            SignedRequestHelper helper = new SignedRequestHelper(accessKeyId, secretKey, "YOUR_ASSOCIATE_TAG", endPoint);

            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["Service"] = "AWSECommerceService";
            parameters["Version"] = "2011-08-01";
            parameters["Operation"] = "ItemSearch";
            parameters["ResponseGroup"] = "Medium";
            parameters["SearchIndex"] = "Blended";
            parameters["Keywords"] = searchString;

            String requestUrl = helper.Sign(parameters);

            WebClient client = new WebClient();
            client.DownloadProgressChanged += webClientAmazon_DownloadProgressChanged;
            client.DownloadStringCompleted += webClientAmazon_DownloadStringCompleted;
            client.DownloadStringAsync(new Uri(requestUrl), maxResults);
        }

        /// <summary>
        /// Walks ItemSearchResponse, Items, Item, LargeImage and URL, taking one large-image URL
        /// per item until maxResults is reached. The user state is read before the error check, and
        /// SearchAmazon always sets it.
        /// </summary>
        void webClientAmazon_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            int maxResults = (int)e.UserState;

            if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
                DownloadImagesFinished(null, null);
                return;
            }

            List<string> images = new List<string>();

            try
            {
                XmlDocument xmldoc = new XmlDocument();

                StringReader stream = new StringReader(e.Result);
                xmldoc.Load(stream);

                XmlNode root = xmldoc.DocumentElement;

                if (root.Name == "ItemSearchResponse")
                {
                    foreach (XmlNode child in root.ChildNodes)
                    {
                        if (child.Name == "Items")
                        {
                            foreach (XmlNode n in child.ChildNodes)
                            {
                                if (n.Name == "Item")
                                {
                                    foreach (XmlNode img in n.ChildNodes)
                                    {
                                        if (img.Name == "LargeImage")
                                        {
                                            foreach (XmlNode i in img.ChildNodes)
                                            {
                                                if (i.Name == "URL")
                                                {
                                                    try
                                                    {
                                                        string url = i.InnerText.Trim();
                                                        images.Add(url);
                                                        if (images.Count >= maxResults)
                                                        {
                                                            StartDownloadThread(images);
                                                            return;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                    // Takes only the first URL child of a LargeImage.
                                                    break;
                                                }
                                            }
                                            // Takes only the first LargeImage of an item.
                                            break;
                                        }
                                    }
                                }
                            }
                            // Reads only the first Items element of the response.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }

            StartDownloadThread(images);
        }

        /// <summary>
        /// Replaces any running worker with a new one that runs DownloadImages on the given list.
        /// When there is no worker, _downloadThread is null and the NullReferenceException from
        /// Abort is swallowed.
        /// </summary>
        private void StartDownloadThread(List<string> imageUrls)
        {
            try { _downloadThread.Abort(); }
            catch { }

            ParameterizedThreadStart tstart = new ParameterizedThreadStart(DownloadImages);

            _downloadThread = new Thread(tstart);
            _downloadThread.Start(imageUrls);
        }

        void webClientAmazon_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            UpdateProgress(e.ProgressPercentage);
        }

        #endregion

        #region picasa

        /// <summary>
        /// Puts the result limit into the query itself, so no user state is passed and the
        /// completion handler applies no count limit of its own.
        /// </summary>
        private void SearchPicasa(string searchString, int maxResults)
        {
            WebClient client = new WebClient();
            client.DownloadProgressChanged += webClientPicasa_DownloadProgressChanged;
            client.DownloadStringCompleted += webClientPicasa_DownloadStringCompleted;
            string queryString = String.Format("https://picasaweb.google.com/data/feed/base/all?kind=photo&q={0}&max-results={1:0}", EncodeUrl(searchString), maxResults);
            client.DownloadStringAsync(new Uri(queryString));
        }

        /// <summary>
        /// Reads the src attribute of each content element inside each entry of the feed. Names are
        /// compared as qualified names, so only unprefixed elements match. An entry whose content
        /// has no src makes Attributes["src"] null; the exception is caught and that URL is
        /// skipped.
        /// </summary>
        void webClientPicasa_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
                DownloadImagesFinished(null, null);
                return;
            }

            List<string> imageurls = new List<string>();

            try
            {
                XmlDocument xmldoc = new XmlDocument();

                StringReader stream = new StringReader(e.Result);
                xmldoc.Load(stream);

                XmlNode root = xmldoc.DocumentElement;

                if (root.Name == "feed")
                {
                    foreach (XmlNode n in root.ChildNodes)
                    {
                        if (n.Name == "entry")
                        {
                            foreach (XmlNode c in n.ChildNodes)
                            {
                                if (c.Name == "content")
                                {
                                    try
                                    {
                                        string url = c.Attributes["src"].Value;
                                        imageurls.Add(url);

                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
                { }

            StartDownloadThread(imageurls);
        }

        void webClientPicasa_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            UpdateProgress(e.ProgressPercentage);
        }
        #endregion


        #endregion

        private delegate void UpdateProgressEventHandler(int progress);

        /// <summary>
        /// When called from the worker, re-runs itself on the UI thread through the synchronous
        /// Invoke, and ignores any exception Invoke throws so that the worker carries on. The bar
        /// keeps its default 0 to 100 range, which is what DownloadImages produces.
        /// </summary>
        private void UpdateProgress(int progress)
        {
            if (this.InvokeRequired)
            {
                try { this.Invoke(new UpdateProgressEventHandler(UpdateProgress), new object[] { progress }); }
                catch (Exception) { }
            }
            else
                progressBar1.Value = progress;
        }

        private delegate void AddImageEventHandler(Bitmap img);

        /// <summary>
        /// Uses the same Invoke pattern as UpdateProgress. The Bitmap object itself becomes the
        /// list item, which ImageListBox draws.
        /// </summary>
        private void AddImage(Bitmap img)
        {
            if (this.InvokeRequired)
            {
                try { this.Invoke(new AddImageEventHandler(AddImage), new object[] { img }); }
                catch (Exception) { }
            }
            else
                listBoxDownloadedImages.Items.Add(img);
        }




        /// <summary>
        /// Runs on the worker thread and fetches the URLs one after another with a single
        /// WebClient. A URL that fails to download or decode is skipped, but progress still
        /// advances. A null or empty list goes straight to DownloadImagesFinished, so no division
        /// by zero occurs.
        /// </summary>
        private void DownloadImages(object arg)
        {
            List<string> imageurls = arg as List<string>;

            UpdateProgress(0);

            if (imageurls != null)
            {
                WebClient client = new WebClient();
                for (int i = 0; i < imageurls.Count; i++)
                {
                    try
                    {
                        string url = imageurls[i];
                        byte[] imageBytes = client.DownloadData(url);
                        // The stream stays open, which a Bitmap created from a stream needs for as
                        // long as the image is used.
                        MemoryStream imageresult = new MemoryStream(imageBytes);
                        Bitmap image = new Bitmap(imageresult);
                        AddImage(image);
                    }
                    catch (Exception)
                    {

                    }

                    // Uses integer division; for example, three URLs report 33, 66 and then 100.
                    int progress = (i + 1) * 100 / imageurls.Count;
                    UpdateProgress(progress);
                }
            }
            DownloadImagesFinished(null, null);
        }

        /// <summary>
        /// Called at the end of DownloadImages and from the completion handlers' error paths. It
        /// marshals itself to the UI thread, restores the Search button and drops the worker
        /// reference.
        /// </summary>
        private void DownloadImagesFinished(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                try { this.Invoke(new EventHandler(DownloadImagesFinished), new object[] { sender, e }); }
                catch (Exception) { }
            }
            else
            {
                buttonSearch.Visible = true;
                buttonCancel.Visible = false;

                _downloadThread = null;
            }
        }

        /// <summary>
        /// Keeps only ASCII letters and digits; every other byte of the UTF-8 text becomes %XX,
        /// e.g. a space gives %20 and an e with an acute accent %C3%A9.
        /// </summary>
        public static string EncodeUrl(string str)
        {
            String b = "";
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i<bytes.Length; i++)
            {
                int c = bytes[i];
                if (c >= '0' && c <= '9' || c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z')
                {
                    b+=(char) c;
                }
                else
                {
                    // X2 gives two uppercase hex digits, so a byte of 10 becomes %0A.
                    b += string.Format("%{0:X2}", c);
                }
            }
            return b;
        }

        /// <summary>
        /// With nothing selected, SelectedItem is null; the Add call throws and the empty catch
        /// ignores it. The same Bitmap can be added more than once.
        /// </summary>
        private void buttonAddImage_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxSelectedImages.Items.Add(listBoxDownloadedImages.SelectedItem);
            }
            catch
            {
            }
        }

        private void buttonRemoveImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Remove deletes the first occurrence of the selected object. If that Bitmap was
                // added twice, the removed row can differ from the selected row.
                listBoxSelectedImages.Items.Remove(listBoxSelectedImages.SelectedItem);
            }
            catch
            {
            }
        }

        private void listBoxDownloadedImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonAddImage.Enabled = (listBoxDownloadedImages.SelectedIndex >= 0);
        }

        /// <summary>
        /// With no selection the index is -1, which enables Down whenever the list has items.
        /// buttonDown_Click then does nothing, because it checks ind &gt;= 0.
        /// </summary>
        private void listBoxSelectedImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonRemoveImage.Enabled = (listBoxSelectedImages.SelectedIndex >= 0);

            buttonUp.Enabled = (listBoxSelectedImages.SelectedIndex > 0);
            buttonDown.Enabled = (listBoxSelectedImages.SelectedIndex < listBoxSelectedImages.Items.Count - 1);
        }

        /// <summary>
        /// Leaves the dialog open when nothing is selected. Otherwise, setting DialogResult closes
        /// the modal form.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listBoxSelectedImages.Items.Count > 0)
                DialogResult = DialogResult.OK;
        }

        private void buttonCancelWindow_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds a new list on each read, in the display order, holding the same Bitmap objects as
        /// the list box. Items that are not Bitmaps are left out.
        /// </summary>
        public List<Bitmap> SelectedImages
        {
            get
            {
                List<Bitmap> images = new List<Bitmap>();

                foreach (object item in listBoxSelectedImages.Items)
                {
                    Bitmap img = item as Bitmap;
                    if (img != null)
                    {
                        images.Add(img);
                    }
                }

                return images;
            }
        }

        public enum ImagesOutput
        {
            CreateSlides,
            SaveToFolder
        }

        /// <summary>
        /// Returns SaveToFolder whenever the Create Slides option is not checked.
        /// </summary>
        public ImagesOutput SelectedImagesOutput
        {
            get
            {
                if (radioButtonCreateSlides.Checked)
                {
                    return ImagesOutput.CreateSlides;
                }
                else
                    return ImagesOutput.SaveToFolder;
            }
        }

        /// <summary>
        /// Moves the selected item one row up by removing and reinserting it; for example, index 2
        /// becomes index 1. Reselecting it raises SelectedIndexChanged, which updates the buttons.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            int ind = listBoxSelectedImages.SelectedIndex;
            if (ind > 0)
            {
                object item = listBoxSelectedImages.Items[ind];
                listBoxSelectedImages.Items.RemoveAt(ind);
                listBoxSelectedImages.Items.Insert(ind - 1, item);
                listBoxSelectedImages.SelectedIndex = ind - 1;
            }
        }

        /// <summary>
        /// Mirrors buttonUp_Click in the other direction. The bounds check skips the last row and
        /// the case with no selection.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            int ind = listBoxSelectedImages.SelectedIndex;
            if (ind >= 0 && ind < listBoxSelectedImages.Items.Count - 1)
            {
                object item = listBoxSelectedImages.Items[ind];
                listBoxSelectedImages.Items.RemoveAt(ind);
                listBoxSelectedImages.Items.Insert(ind + 1, item);
                listBoxSelectedImages.SelectedIndex = ind + 1;
            }
        }

    }
}
