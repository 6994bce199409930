using jalneVik.Model;

namespace jalneVik.interf
{
    /// <summary>
    /// Control -> MainWindow
    /// </summary>
    public interface IOnCallBack
    {
        /// <summary>
        /// 更新完成后调用
        /// </summary>
        void OnCheckUpdateFinished(CheckUpdateModel newContent, bool IsStarteCheck);
        /// <summary>
        /// 收藏夹保存回调
        /// </summary>
        /// <param name="favoriteEdited"></param>
        void OnSaveFavorite(FavoriteModel favoriteEdited);
        /// <summary>
        /// 收藏夹删除回调
        /// </summary>
        /// <param name="ID"></param>
        void OnRemoveFavorite(string ID);
    }

    /// <summary>
    /// MainWindow -> Control
    /// </summary>
    public interface IOnControlBack
    {
        /// <summary>
        /// Called by MainWindow to start playback in the control; takes no argument, so the control
        /// plays whatever it already holds.
        /// </summary>
        void OnPlayVideo();
        void OnPauseVideo();
        /// <summary>
        /// The flag carries the favourite toggle state from MainWindow, so one call covers both
        /// saving and clearing.
        /// </summary>
        void OnSaveFavorite(bool isChecked);
    }
}
