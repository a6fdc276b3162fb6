/*
 * Holds update metadata from one source: a log text, a version, the source URL, the last check
 * time and the list of FileUpdate rows. The constructor stores the URL and starts with an empty
 * file list; the other values are set afterwards through properties and setters.
 */
using System;
using System.Collections.Generic;
using TraderVersion.Code.Utility.FileUpdater;

namespace Updates
{
    class UpdateManifest
    {
        private string _log;
        private string _version;
        private string _sourceUrl;
        /// <summary>
        /// DateTime.MinValue until SetLastChecked is called.
        /// </summary>
        private DateTime _lastChecked;
        private List<FileUpdate> _files;
        public string Log
        {
            get { return _log; }
            set { _log = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string GetSourceUrl()
        {
            return _sourceUrl;
        }
        public void SetSourceUrl(string url)
        {
            _sourceUrl = url;
        }
        public bool IsUrlValid(string url)
        {
            return Uri.IsWellFormedUriString(url, UriKind.Absolute);
        }
        public DateTime GetLastChecked()
        {
            return _lastChecked;
        }
        public void SetLastChecked(DateTime lastChecked)
        {
            _lastChecked = lastChecked;
        }
        /// <summary>
        /// Returns the list itself, so callers adding rows change the manifest directly; SetFiles
        /// replaces it with whatever is passed, null included.
        /// </summary>
        public List<FileUpdate> GetFiles()
        {
            return _files;
        }
        public void SetFiles(List<FileUpdate> value)
        {
            _files = value;
        }
        public UpdateManifest(string url)
        {
            _sourceUrl = url;
            _files = new List<FileUpdate>();
        }
    }
}
