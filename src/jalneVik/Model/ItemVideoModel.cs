/*
 * Carries the settings for one video item: a selected index, the domain, live and HLS flags, a
 * type number, icon, favorite link, user agent, page and chat addresses, and script text for
 * full-screen video and chat. Every property wraps a private field with no validation or change
 * notification, so readers get exactly the last value set, and unset fields keep their defaults of
 * 0, false or null.
 */
using System;

namespace jalneVik.Model
{
    public class ItemVideoModel
    {
        int _SelectedIndex;
        public int SelectedIndex
        {
            get { return this._SelectedIndex; }
            set { this._SelectedIndex = value; }
        }

        string _DomainName;
        public string DomainName
        {
            get { return this._DomainName; }
            set { this._DomainName = value; }
        }

        bool _IsLive;
        public bool IsLive
        {
            get { return this._IsLive; }
            set { this._IsLive = value; }
        }

        string _VideoId;
        public string VideoId
        {
            get { return this._VideoId; }
            set { this._VideoId = value; }
        }

        bool _IsHLS;
        public bool IsHLS
        {
            get { return this._IsHLS; }
            set { this._IsHLS = value; }
        }

        /// <summary>
        /// Kept as a raw int; this class defines no allowed values or range for it.
        /// </summary>
        int _TypeVideo;
        public int TypeVideo
        {
            get { return this._TypeVideo; }
            set { this._TypeVideo = value; }
        }

        string _Icon;
        public string Icon
        {
            get { return this._Icon; }
            set { this._Icon = value; }
        }

        string _URL_FAVORITE;
        public string URL_FAVORITE
        {
            get { return this._URL_FAVORITE; }
            set { this._URL_FAVORITE = value; }
        }

        string _UserAgent;
        public string UserAgent
        {
            get { return this._UserAgent; }
            set { this._UserAgent = value; }
        }

        string _Url;
        public string Url
        {
            get { return this._Url; }
            set { this._Url = value; }
        }

        /// <summary>
        /// Unlike the other addresses, which are strings, the chat address must already be a Uri
        /// when assigned.
        /// </summary>
        Uri _ChatUrl;
        public Uri ChatUrl
        {
            get { return this._ChatUrl; }
            set { this._ChatUrl = value; }
        }

        /// <summary>
        /// Script text is stored as given; this class neither checks nor runs it.
        /// </summary>
        string _Script;
        public string Script
        {
            get { return this._Script; }
            set { this._Script = value; }
        }

        string _ScriptVideoFullScreen;
        public string ScriptVideoFullScreen
        {
            get { return this._ScriptVideoFullScreen; }
            set { this._ScriptVideoFullScreen = value; }
        }

        string _ScriptChattFullScreen;
        public string ScriptChattFullScreen
        {
            get { return this._ScriptChattFullScreen; }
            set { this._ScriptChattFullScreen = value; }
        }
    }


}
