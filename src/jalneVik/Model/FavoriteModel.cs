/*
 * Holds one favorite entry as four string properties, each backed by a private field with no
 * checks, so any value, null included, is stored as given.
 */
namespace jalneVik.Model
{
    public class FavoriteModel
    {
        string _ID;
        public string ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
        string _ICON;
        public string ICON
        {
            get { return this._ICON; }
            set { this._ICON = value; }
        }
        string _NAME;
        public string NAME
        {
            get { return this._NAME; }
            set { this._NAME = value; }
        }
        string _URL;
        public string URL
        {
            get { return this._URL; }
            set { this._URL = value; }
        }
    }
}
