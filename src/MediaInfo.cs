/*
 * Collects media properties given as text lines of the form KEY=value into public string fields,
 * one field per recognized key, and formats a subset of them as a multi-line summary. The fields
 * start as null until Clear replaces them with empty strings. Each line passed to AutoSetValue
 * sets at most one field, a later line with the same key overwrites the earlier value, and
 * ShowMediaInfo reads the current values.
 */
using System;

namespace CyveRel
{
    public class MediaInfo
    {
        /// <summary>
        /// Every field holds the trimmed raw text after '=' and is not parsed into a number here.
        /// </summary>
        public string VIDEO_ID;
        public string AUDIO_ID;
        public string CLIP_INFO_NAME0;
        public string CLIP_INFO_VALUE0;
        public string CLIP_INFO_N;
        public string FILENAME;
        public string DEMUXER;
        public string VIDEO_FORMAT;
        public string VIDEO_BITRATE;
        public string VIDEO_WIDTH;
        public string VIDEO_HEIGHT;
        public string VIDEO_FPS;
        public string VIDEO_ASPECT;
        public string LENGTH;

        /// <summary>
        /// Resets every field to empty, so one instance can be reused for another set of lines
        /// without earlier values showing through.
        /// </summary>
        public void Clear()
        {
            VIDEO_ID = String.Empty;
            AUDIO_ID = String.Empty;
            CLIP_INFO_NAME0 = String.Empty;
            CLIP_INFO_VALUE0 = String.Empty;
            CLIP_INFO_N = String.Empty;
            FILENAME = String.Empty;
            DEMUXER = String.Empty;
            VIDEO_FORMAT = String.Empty;
            VIDEO_BITRATE = String.Empty;
            VIDEO_WIDTH = String.Empty;
            VIDEO_HEIGHT = String.Empty;
            VIDEO_FPS = String.Empty;
            VIDEO_ASPECT = String.Empty;
            LENGTH = String.Empty;
        }

        public void AutoSetValue(string Data)
        {
            // Null or empty lines are ignored, as is any line matching none of the keys below, and
            // both leave all fields unchanged.
            if (Data == null || Data == String.Empty) return;
            // Matching is a case-sensitive substring search anywhere in the line, and only the
            // first matching key in this chain is applied, so the order of the checks matters.
            if (Data.Contains("ID_VIDEO_ID"))
            {
                // The whole text after the first '=' is kept, so a value that itself holds '=' stays
                // whole, and a matching line without '=' throws.
                VIDEO_ID = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_AUDIO_ID"))
            {
                AUDIO_ID = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_CLIP_INFO_NAME0"))
            {
                CLIP_INFO_NAME0 = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_CLIP_INFO_VALUE0"))
            {
                CLIP_INFO_VALUE0 = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_CLIP_INFO_N"))
            {
                CLIP_INFO_N = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_FILENAME"))
            {
                FILENAME = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_DEMUXER"))
            {
                DEMUXER = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_VIDEO_FORMAT"))
            {
                VIDEO_FORMAT = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_VIDEO_BITRATE"))
            {
                VIDEO_BITRATE = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_VIDEO_WIDTH"))
            {
                VIDEO_WIDTH = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_VIDEO_HEIGHT"))
            {
                VIDEO_HEIGHT = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_VIDEO_FPS"))
            {
                VIDEO_FPS = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_VIDEO_ASPECT"))
            {
                VIDEO_ASPECT = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
            else if (Data.Contains("ID_LENGTH"))
            {
                LENGTH = Data.Split(new char[] { '=' }, 2)[1].Trim();
            }
        }

        /// <summary>
        /// Rebuilt on every read, one label per line joined by CRLF with no trailing newline; the
        /// clip info fields are left out, and a null field prints as nothing.
        /// </summary>
        public string ShowMediaInfo
        {
            get
            {
                return "VIDEO_ID：" + VIDEO_ID + "\r\n" +
                "AUDIO_ID：" + AUDIO_ID + "\r\n" +
                "FILENAME：" + FILENAME + "\r\n" +
                "DEMUXER：" + DEMUXER + "\r\n" +
                "FORMAT：" + VIDEO_FORMAT + "\r\n" +
                "BITRATE：" + VIDEO_BITRATE + "\r\n" +
                "WIDTH：" + VIDEO_WIDTH + "\r\n" +
                "HEIGHT：" + VIDEO_HEIGHT + "\r\n" +
                "FPS：" + VIDEO_FPS + "\r\n" +
                "ASPECT：" + VIDEO_ASPECT + "\r\n" +
                "LENGTH：" + LENGTH;
            }
        }
    }
}
