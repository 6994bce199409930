/*
 * Builds display text from an update-check result using format templates from the string table:
 * one string from the new-version fields, one from the first newsletter entry, and one for each
 * other-app entry. The strings are built in that order, each from fields of the passed model.
 */
using static App.Text.StringTable;
using jalneVik.Model;

namespace jalneVik.Helper
{
    public class DebugCheckUpdate
    {
        public static void DebugCheck(CheckUpdateModel newContent)
        {
            string.Format
                (
                    GetString062(),
                    newContent.NewVersion.VERSION,
                    newContent.NewVersion.TITLE,
                    newContent.NewVersion.DESCRIBE,
                    newContent.NewVersion.URL,
                    newContent.NewVersion.DATE
                );

            // Reads only the first newsletter and its first media link, so an empty NewsLetter or
            // MEDIA_URL array throws IndexOutOfRangeException and a null one throws
            // NullReferenceException.
            string.Format
                (
                    GetString063(),
                    newContent.NewsLetter[0].TITLE,
                    newContent.NewsLetter[0].ICON,
                    newContent.NewsLetter[0].MEDIA_URL[0],
                    newContent.NewsLetter[0].URL
                );

            // Runs once per entry, so an empty OthersApp list formats nothing, while a null list
            // throws.
            foreach (OthersAppModel OthersAPP in newContent.OthersApp)
            {
                string.Format
                    (
                        GetString064(),
                        OthersAPP.TITLE,
                        OthersAPP.URL
                    );
            }
        }
    }
}
