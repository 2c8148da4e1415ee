/*
 * Holds the tool's settings as static fields, each seeded from a constant default, and init
 * overwrites them from an XML setup file. init first sets the language from the thread culture,
 * then reads the first path, color, area, min_area and step elements in turn. A missing element or
 * a bad value in the color, area, min_area or step blocks puts that block back to its defaults,
 * and a failure outside those blocks, such as the file not loading, resets all four blocks
 * together. RefreshProgramType reads the shared mIsEnglish flag, so the display names it sets
 * follow the language that init detected. Since everything is static, every caller sees the values
 * from the most recent init.
 */
using SplitScreenTool.forms;
using SplitScreenTool.model;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace SplitScreenTool
{
    class Common
    {
        public const int WIDTH = 1920;

        public const int HEIGHT = 1080;

        /// <summary>
        /// Constants are compile-time values, so using them before their declaration is valid.
        /// </summary>
        public static int mPictureSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;

        /// <summary>
        /// Minimum area sizes for each media kind. init overwrites them from the p_w, p_h, v_w,
        /// v_h, m_w, m_h, c_w and c_h attributes of the first min_area element, and an empty
        /// attribute keeps the constant default.
        /// </summary>
        public static int mPictureSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;

        public static int mVideoSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;

        public static int mVideoSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;

        public static int mMusicSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;

        public static int mMusicSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;

        public static int mCaptionSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;

        public static int mCaptionSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;

        /// <summary>
        /// Default minimum width. GetDefaultMinAreaValue also uses it to reset all four minimum
        /// widths.
        /// </summary>
        public const int SPLIT_AREA_MIN_WIDTH = 10;

        public const int SPLIT_AREA_MIN_HEIGHT = 5;

        /// <summary>
        /// Default area size for all four area kinds when the setup file gives no value or a value
        /// that does not parse.
        /// </summary>
        public const int SPLIT_AREA_WIDTH = 300;

        public const int SPLIT_AREA_HEIGHT = 200;

        public const int CAPTION_MAX_HEIGHT = 80;

        /// <summary>
        /// Current area sizes for each media kind, read from the first area element with the same
        /// attribute names as min_area.
        /// </summary>
        public static int mPictureSplitAreaWidth = SPLIT_AREA_WIDTH;

        public static int mPictureSplitAreaHeight = SPLIT_AREA_HEIGHT;

        public static int mVideoSplitAreaWidth = SPLIT_AREA_WIDTH;

        public static int mVideoSplitAreaHeight = SPLIT_AREA_HEIGHT;

        public static int mMusicSplitAreaWidth = SPLIT_AREA_WIDTH;

        public static int mMusicSplitAreaHeight = SPLIT_AREA_HEIGHT;

        public static int mCaptionSplitAreaWidth = SPLIT_AREA_WIDTH;

        public static int mCaptionSplitAreaHeight = SPLIT_AREA_HEIGHT;

        /// <summary>
        /// init and the reset helpers never assign mMaxWidth or mMaxHeight, so here they keep WIDTH
        /// and HEIGHT.
        /// </summary>
        public static int mMaxWidth = WIDTH;

        public static int mMaxHeight = HEIGHT;

        /// <summary>
        /// Step values come from the width, height, control_width and control_height attributes of
        /// the first step element.
        /// </summary>
        public static int mStepWidth = Step_WIDTH;

        public static int mStepHeight = Step_HEIGHT;

        public static int mStepControlWidth = Step_Control_WIDTH;

        public static int mStepControlHeight = Step_Control_HEIGHT;

        /// <summary>
        /// StepWidth
        /// </summary>
        public const int Step_WIDTH = 20;
        /// <summary>
        /// StepHeight
        /// </summary>
        public const int Step_HEIGHT = 20;

        /// <summary>
        /// StepControlWidth
        /// </summary>
        public const int Step_Control_WIDTH = 20;

        /// <summary>
        /// StepControlHeight
        /// </summary>
        public const int Step_Control_HEIGHT = 20;

        /// <summary>
        /// 视频区颜色
        /// </summary>
        public const string VIDEO_COLOR = "-31";

        /// <summary>
        /// 照片区颜色
        /// </summary>
        public const string PICTURE_COLOR = "-16711681";

        /// <summary>
        /// 音乐区颜色
        /// </summary>
        public const string MUSIC_COLOR = "-8323200";

        /// <summary>
        /// 字幕区颜色
        /// </summary>
        public const string CAPTION_COLOR = "-16129";

        /// <summary>
        /// Color setting strings. GetDefaultColorValue restores these same four literals, so
        /// changing a default here means changing it there too.
        /// </summary>
        public static string mVideoColor = "Info";

        public static string mPictureColor = "Cyan";

        public static string mMusicColor = "128, 255, 128";

        public static string mCaptionColor = "255, 192, 255";

        /// <summary>
        /// Playlist文件路径
        /// </summary>
        public static string mPlayListPath = PLAY_LIST_FILE_PATH;

        /// <summary>
        /// Playlist路径下相同的文件覆盖
        /// </summary>
        public static bool mOverSameFile = true;

        /// <summary>
        /// 是否生成port文件
        /// </summary>
        public static bool mPortFile = true;

        /// <summary>
        /// 是否删除已有文件
        /// </summary>
        public static bool mDeleteAllFile = true;

        /// <summary>
        /// 是否为英文，默认为英文
        /// </summary>
        public static bool mIsEnglish = true;

        /// <summary>
        /// 支持的背景图片文件格式
        /// </summary>
        public const string BACKGROUND_IMAGE_MEDIA = "jpg文件(*.jpg)|*.jpg|png文件(*.png)|*.png|所有文件|*.*";

        /// <summary>
        /// 支持的图片区图片文件格式
        /// </summary>
        public const string IMAGE_MEDIA = "所有文件|*.*|jpg文件(*.jpg)|*.jpg|png文件(*.png)|*.png";

        /// <summary>
        /// 支持的视频文件格式
        /// </summary>
        public const string VIDEO_MEDIA = "所有文件|*.*|mp4文件(*.mp4)|*.mp4|avi文件(*.avi)|*.avi";

        /// <summary>
        /// 支持的音频文件格式
        /// </summary>
        public const string MUSIC_MEDIA = "所有文件|*.*|mp3文件(*.mp3)|*.mp3|wma文件(*.wma)|*.wma";

        /// <summary>
        /// 支持的字幕文件格式
        /// </summary>
        public const string CAPTION_MEDIA = "txt文件(*.txt)|*.txt|所有文件|*.*";

        /// <summary>
        /// 支持的配置文件格式
        /// </summary>
        public const string CONFIG_FILE = "xml文件(*.xml)|*.xml|所有文件|*.*";

        /// <summary>
        /// 配置文件的位置
        /// </summary>
        public const string SETUP_XML_FILE_PATH = "d:\\setup.xml";

        public const string TEMP_XML_FILE_PATH = "d:\\temp.xml";

        /// <summary>
        /// File names only, with no directory part.
        /// </summary>
        public const string PLAY_XML_FILE_PORT_NAME = "Playlist_port.xml";

        public const string PLAY_XML_FILE_NAME = "Playlist.xml";

        /// <summary>
        /// Fallback for mPlayListPath, used when the path element has an empty or absent playlist
        /// attribute.
        /// </summary>
        public const string PLAY_LIST_FILE_PATH = "d:\\Playlist";

        /// <summary>
        /// Relative folder names, with no drive or leading separator.
        /// </summary>
        public const string MEDIA_PATH = "media";

        public const string CAPTION_PATH = "caption";

        public const string LOGO_PATH = "logo";

        /// <summary>
        /// Keeps currentProgram.Type as a "+"-joined list of media type names. It adds media's type
        /// when deleteMedia is false and removes it when true, then sets media.DisplayName for that
        /// type in the current language. The display name is set on both paths, so a removed media
        /// still gets its name refreshed.
        /// </summary>
        public static void RefreshProgramType(ProgramModel currentProgram, MediaModel media, bool deleteMedia)
        {
            if (deleteMedia)
            {
                // A null or empty Type has nothing to remove and is left as is. As another
                // example, removing P from "V+P+M" drops "+P" and gives "V+M".
                if (!string.IsNullOrEmpty(currentProgram.Type))
                {
                    // The "+" form is removed first so an entry after the first takes its
                    // separator with it; removing V from "P+V" gives "P". The first entry leaves
                    // the "+" after it, which is trimmed, so removing V from "V+P" gives "P".
                    currentProgram.Type = currentProgram.Type.Replace("+" + media.Type, "").Replace(media.Type.ToString(), "").TrimStart('+');
                }
            }
            else
            {
                // The first type added becomes the whole string, with no leading "+".
                if (string.IsNullOrEmpty(currentProgram.Type))
                {
                    currentProgram.Type = media.Type.ToString();
                }
                else
                {
                    // The Contains check stops a type from being listed twice: with Type "V+P",
                    // adding P again leaves it unchanged, while adding M gives "V+P+M".
                    if (!currentProgram.Type.Contains(media.Type.ToString()))
                    {
                        currentProgram.Type += "+" + media.Type;
                    }
                }
            }
            // Each case picks the English or Chinese name by mIsEnglish. A type outside these four
            // cases leaves DisplayName unchanged.
            switch (media.Type)
            {
                case MediaType.V:
                    if (mIsEnglish)
                    {
                        media.DisplayName = "Video Area";
                    }
                    else
                    {
                        media.DisplayName = "视频分区";
                    }
                    break;
                case MediaType.M:
                    if (mIsEnglish)
                    {
                        media.DisplayName = "Background Music";
                    }
                    else
                    {
                        media.DisplayName = "背景音乐";
                    }
                    break;
                case MediaType.P:
                    if (mIsEnglish)
                    {
                        media.DisplayName = "Picture Area";
                    }
                    else
                    {
                        media.DisplayName = "照片分区";
                    }
                    break;
                case MediaType.C:
                    if (mIsEnglish)
                    {
                        media.DisplayName = "Caption Area";
                    }
                    else
                    {
                        media.DisplayName = "滚动字幕";
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads SETUP_XML_FILE_PATH and overwrites the static settings. For each tag name it reads
        /// only the first matching element found anywhere under the root.
        /// </summary>
        public static void init()
        {
            try
            {
                // The language is set before the file is loaded, so mIsEnglish is updated even
                // when the setup file cannot be read.
                initLanguage();
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, loading does not fetch external resources such as a referenced
                // DTD.
                xmlDocument.XmlResolver = null;
                // A missing file or malformed XML throws here, which skips every block below and
                // goes straight to the outer catch.
                xmlDocument.Load(SETUP_XML_FILE_PATH);
                //找到根节点
                XmlElement rootElement = xmlDocument.DocumentElement;
                //获取路径节点
                XmlNodeList pathNode = rootElement.GetElementsByTagName("path");
                // GetElementsByTagName returns an empty list rather than null when nothing
                // matches, so Count decides. With no path element, the playlist path and the three
                // flags keep their current values.
                if (pathNode != null && pathNode.Count > 0)
                {
                    try
                    {
                        // An absent attribute gives PLAY_LIST_FILE_PATH. The path is assigned
                        // before any flag is parsed, so it stays set if a later parse fails.
                        mPlayListPath = ((XmlElement)pathNode[0]).GetAttribute("playlist");
                        if (string.IsNullOrEmpty(mPlayListPath)) mPlayListPath = PLAY_LIST_FILE_PATH;
                        // Each flag is parsed only when its attribute is non-empty. bool.Parse
                        // accepts true or false in any letter case; any other text throws into the
                        // empty catch. That flag and the ones after it stay unchanged, while flags
                        // parsed earlier keep their new values.
                        if (!string.IsNullOrEmpty(((XmlElement)pathNode[0]).GetAttribute("over_same_file")))
                        {
                            mOverSameFile = bool.Parse(((XmlElement)pathNode[0]).GetAttribute("over_same_file"));
                        }
                        if (!string.IsNullOrEmpty(((XmlElement)pathNode[0]).GetAttribute("port")))
                        {
                            mPortFile = bool.Parse(((XmlElement)pathNode[0]).GetAttribute("port"));
                        }
                        if (!string.IsNullOrEmpty(((XmlElement)pathNode[0]).GetAttribute("delete_all")))
                        {
                            mDeleteAllFile = bool.Parse(((XmlElement)pathNode[0]).GetAttribute("delete_all"));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                }
                //获取颜色配置节点
                XmlNodeList colorNode = rootElement.GetElementsByTagName("color");
                // Colors are copied as text without parsing. With no color element,
                // GetDefaultColorValue sets all four.
                if (colorNode != null && colorNode.Count > 0)
                {
                    try
                    {
                        mPictureColor = ((XmlElement)colorNode[0]).GetAttribute("picture");
                        mVideoColor = ((XmlElement)colorNode[0]).GetAttribute("video");
                        mMusicColor = ((XmlElement)colorNode[0]).GetAttribute("music");
                        mCaptionColor = ((XmlElement)colorNode[0]).GetAttribute("caption");
                    }
                    catch (Exception)
                    {
                        GetDefaultColorValue();
                    }
                }
                else
                {
                    GetDefaultColorValue();
                }
                //获取分区配置节点
                XmlNodeList areaNode = rootElement.GetElementsByTagName("area");
                // An empty attribute falls back to its default, but int.Parse throws on
                // non-numeric or out-of-range text, and the catch then resets all eight sizes,
                // discarding ones already parsed. For example, p_w="250" with v_w="abc" ends with
                // both widths at 300.
                if (areaNode != null && areaNode.Count > 0)
                {
                    try
                    {
                        mPictureSplitAreaWidth = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("p_w")) ? SPLIT_AREA_WIDTH : int.Parse(((XmlElement)areaNode[0]).GetAttribute("p_w"));
                        mPictureSplitAreaHeight = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("p_h")) ? SPLIT_AREA_HEIGHT : int.Parse(((XmlElement)areaNode[0]).GetAttribute("p_h"));
                        mVideoSplitAreaWidth = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("v_w")) ? SPLIT_AREA_WIDTH : int.Parse(((XmlElement)areaNode[0]).GetAttribute("v_w"));
                        mVideoSplitAreaHeight = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("v_h")) ? SPLIT_AREA_HEIGHT : int.Parse(((XmlElement)areaNode[0]).GetAttribute("v_h"));
                        mMusicSplitAreaWidth = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("m_w")) ? SPLIT_AREA_WIDTH : int.Parse(((XmlElement)areaNode[0]).GetAttribute("m_w"));
                        mMusicSplitAreaHeight = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("m_h")) ? SPLIT_AREA_HEIGHT : int.Parse(((XmlElement)areaNode[0]).GetAttribute("m_h"));
                        mCaptionSplitAreaWidth = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("c_w")) ? SPLIT_AREA_WIDTH : int.Parse(((XmlElement)areaNode[0]).GetAttribute("c_w"));
                        mCaptionSplitAreaHeight = string.IsNullOrEmpty(((XmlElement)areaNode[0]).GetAttribute("c_h")) ? SPLIT_AREA_HEIGHT : int.Parse(((XmlElement)areaNode[0]).GetAttribute("c_h"));
                    }
                    catch (Exception)
                    {
                        GetDefaultAreaValue();
                    }
                }
                else
                {
                    GetDefaultAreaValue();
                }

                //获取最小分区配置节点
                XmlNodeList minAreaNode = rootElement.GetElementsByTagName("min_area");
                // Follows the same pattern as the area block, using the minimum defaults: an empty
                // attribute gives 10 for a width or 5 for a height, and any value that does not
                // parse resets all eight minimums.
                if (minAreaNode != null && minAreaNode.Count > 0)
                {
                    try
                    {
                        mPictureSplitAreaMinWidth = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("p_w")) ? SPLIT_AREA_MIN_WIDTH : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("p_w"));
                        mPictureSplitAreaMinHeight = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("p_h")) ? SPLIT_AREA_MIN_HEIGHT : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("p_h"));
                        mVideoSplitAreaMinWidth = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("v_w")) ? SPLIT_AREA_MIN_WIDTH : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("v_w"));
                        mVideoSplitAreaMinHeight = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("v_h")) ? SPLIT_AREA_MIN_HEIGHT : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("v_h"));
                        mMusicSplitAreaMinWidth = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("m_w")) ? SPLIT_AREA_MIN_WIDTH : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("m_w"));
                        mMusicSplitAreaMinHeight = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("m_h")) ? SPLIT_AREA_MIN_HEIGHT : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("m_h"));
                        mCaptionSplitAreaMinWidth = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("c_w")) ? SPLIT_AREA_MIN_WIDTH : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("c_w"));
                        mCaptionSplitAreaMinHeight = string.IsNullOrEmpty(((XmlElement)minAreaNode[0]).GetAttribute("c_h")) ? SPLIT_AREA_MIN_HEIGHT : int.Parse(((XmlElement)minAreaNode[0]).GetAttribute("c_h"));
                    }
                    catch (Exception)
                    {
                        GetDefaultMinAreaValue();
                    }
                }
                else
                {
                    GetDefaultMinAreaValue();
                }

                //获取偏移区配置节点
                XmlNodeList stepNode = rootElement.GetElementsByTagName("step");
                // Follows the same fallback pattern for the four step values, each defaulting to
                // 20. A value that does not parse resets all four.
                if (stepNode != null && stepNode.Count > 0)
                {
                    try
                    {
                        mStepWidth = string.IsNullOrEmpty(((XmlElement)stepNode[0]).GetAttribute("width")) ? Step_WIDTH : int.Parse(((XmlElement)stepNode[0]).GetAttribute("width"));
                        mStepHeight = string.IsNullOrEmpty(((XmlElement)stepNode[0]).GetAttribute("height")) ? Step_HEIGHT : int.Parse(((XmlElement)stepNode[0]).GetAttribute("height"));
                        mStepControlWidth = string.IsNullOrEmpty(((XmlElement)stepNode[0]).GetAttribute("control_width")) ? Step_Control_WIDTH : int.Parse(((XmlElement)stepNode[0]).GetAttribute("control_width"));
                        mStepControlHeight = string.IsNullOrEmpty(((XmlElement)stepNode[0]).GetAttribute("control_height")) ? Step_Control_HEIGHT : int.Parse(((XmlElement)stepNode[0]).GetAttribute("control_height"));
                    }
                    catch (Exception)
                    {
                        GetDefaultStepValue();
                    }
                }
                else
                {
                    GetDefaultStepValue();
                }
            }
            catch (Exception)
            {
                // GetDefaultValue restores colors, areas, minimum areas and steps, but leaves
                // mPlayListPath, the three flags and mIsEnglish as they were.
                GetDefaultValue();
            }
        }

        /// <summary>
        /// 多语言
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="form"></param>
        /// <param name="formType"></param>
        public static void SetLang(string lang, Control form, System.Type formType)
        {
            // This changes the UI culture for the calling thread only, to the culture named by
            // lang.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            // The new CultureInfo above throws for a name it does not recognize, before anything
            // else changes. A null form changes only the thread's UI culture.
            if (form != null)
            {
                // Looks up formType's resources for the new UI culture. "$this" selects the
                // entries keyed for the form object itself and applies them to form.
                ComponentResourceManager crmm = new ComponentResourceManager(formType);
                crmm.ApplyResources(form, "$this");
            }
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        private static void initLanguage()
        {
            // Reads CurrentCulture, not CurrentUICulture, so SetLang does not affect this check. A
            // name such as "zh-CN" selects Chinese and "en-US" selects English. The invariant
            // culture's empty name leaves mIsEnglish at its prior value, which is true by default.
            string name = Thread.CurrentThread.CurrentCulture.Name;
            if (!string.IsNullOrEmpty(name))
            {
                if (!name.Contains("zh"))
                {
                    mIsEnglish = true;
                }
                else
                {
                    mIsEnglish = false;
                }
            }
        }
        /// <summary>
        /// 读取配置文件失败设置默认偏移值
        /// </summary>
        private static void GetDefaultStepValue()
        {
            // Called both when the step element is missing and when one of its values fails to
            // parse.
            mStepWidth = Step_WIDTH;
            mStepHeight = Step_HEIGHT;
            mStepControlWidth = Step_Control_WIDTH;
            mStepControlHeight = Step_Control_HEIGHT;
        }

        /// <summary>
        /// 读取配置文件失败设置默认最小分区值
        /// </summary>
        private static void GetDefaultMinAreaValue()
        {
            // Used both for a missing min_area element and for a parse failure, so the eight
            // minimums are never left as a mix of file and default values.
            mPictureSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;
            mPictureSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;
            mVideoSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;
            mVideoSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;
            mMusicSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;
            mMusicSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;
            mCaptionSplitAreaMinWidth = SPLIT_AREA_MIN_WIDTH;
            mCaptionSplitAreaMinHeight = SPLIT_AREA_MIN_HEIGHT;
        }

        /// <summary>
        /// 读取配置文件失败设置默认分区大小
        /// </summary>
        private static void GetDefaultAreaValue()
        {
            // Used both for a missing area element and for a parse failure inside it.
            mPictureSplitAreaWidth = SPLIT_AREA_WIDTH;
            mPictureSplitAreaHeight = SPLIT_AREA_HEIGHT;
            mVideoSplitAreaWidth = SPLIT_AREA_WIDTH;
            mVideoSplitAreaHeight = SPLIT_AREA_HEIGHT;
            mMusicSplitAreaWidth = SPLIT_AREA_WIDTH;
            mMusicSplitAreaHeight = SPLIT_AREA_HEIGHT;
            mCaptionSplitAreaWidth = SPLIT_AREA_WIDTH;
            mCaptionSplitAreaHeight = SPLIT_AREA_HEIGHT;
        }

        /// <summary>
        /// 读取配置文件失败设置默认颜色
        /// </summary>
        private static void GetDefaultColorValue()
        {
            // Restores the same strings the color fields start with.
            mVideoColor = "Info";
            mPictureColor = "Cyan";
            mMusicColor = "128, 255, 128";
            mCaptionColor = "255, 192, 255";
        }

        /// <summary>
        /// 读取配置文件失败设置默认值
        /// </summary>
        private static void GetDefaultValue()
        {
            // Each helper sets a separate group of fields, so the order of these calls does not
            // change the result.
            GetDefaultColorValue();
            GetDefaultAreaValue();
            GetDefaultMinAreaValue();
            GetDefaultStepValue();
        }
    }
}
