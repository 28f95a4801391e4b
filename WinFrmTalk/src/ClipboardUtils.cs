/*
 * Saves the clipboard's contents and puts them back later. SaveClip copies each format's data from
 * the clipboard into a static snapshot. RestoreClip writes that snapshot back as one data object.
 * The calls must come in that order, and each SaveClip replaces the previous snapshot.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace WinFrmTalk
{
    public class ClipboardUtils
    {
        private static Dictionary<string, object> datas;
        private static string[] formats;

        public static void SaveClip()
        {
            formats = System.Windows.Clipboard.GetDataObject().GetFormats();
            datas = new Dictionary<string, object>();
            // A format whose GetData throws is logged and left out of the snapshot, so a restore
            // may hold fewer formats than were listed.
            foreach (var format in formats)
            {
                try
                {
                    datas.Add(format, System.Windows.Clipboard.GetDataObject().GetData(format));
                }
                catch (Exception ex)
                {
                    LogUtils.Error(ex.Message);
                }
            }
        }

        public static void RestoreClip()
        {
            // Does nothing before the first SaveClip, or when the saved clipboard had no formats.
            if (datas != null && datas.Count > 0)
            {
                // The formats saved, all in one data object: each SetData call would replace the
                // whole clipboard.
                var dataObject = new DataObject();
                foreach (var data in datas)
                {
                    dataObject.SetData(data.Key, data.Value);
                }
                // Passing true keeps the data on the clipboard after this application exits.
                System.Windows.Clipboard.SetDataObject(dataObject, true);
            }
        }
    }
}
