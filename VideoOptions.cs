using System.Drawing;
using System.Speech.Synthesis;

namespace VideoBuilder
{
    /// <summary>
    /// Settings of a video: narration voice, volume and rate, pause between slides, frame size,
    /// quality and soundtrack.
    /// </summary>
    public struct VideoOptions
    {
        public int Rate;
        public int SpeechVolum;
        public int DelayBtwSlides;
        public bool Notes;
        public InstalledVoice Voice;
        public Size Size;
        public int VideoBitrate;
        public string BgSoundFile;
        public int SoundVolum;
        public bool RepeatSound;
    }
}
