// Stand-in for System.Speech.Synthesis (Windows' speech engine, a device that Mono lacks).
// It sounds nothing: each request is written to standard output, so a run shows what would be
// spoken, in which voice and at which rate. Only the members the program calls are here.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, string culture)
        {
            Name = name;
            Culture = new CultureInfo(culture);
        }

        public string Name { get; private set; }
        public CultureInfo Culture { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo voiceInfo)
        {
            VoiceInfo = voiceInfo;
        }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class SpeechSynthesizer : IDisposable
    {
        private static readonly VoiceInfo[] voices =
        {
            new VoiceInfo("Stand-in Japanese", "ja-JP"),
            new VoiceInfo("Stand-in English", "en-US"),
        };

        private string voiceName = voices[0].Name;
        private int rate;

        public int Volume { get; set; }

        public int Rate
        {
            get { return rate; }
            // Any value is stored here, unlike the real class, which throws
            // ArgumentOutOfRangeException for a rate outside -10 to 10.
            set
            {
                rate = value;
                Say("rate " + value);
            }
        }

        public void SetOutputToDefaultAudioDevice()
        {
            Say("output to default audio device");
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return voices.Select(x => new InstalledVoice(x)).ToList().AsReadOnly();
        }

        /// <summary>
        /// Any name is accepted here, unlike the real class, which throws ArgumentException when no
        /// enabled installed voice has that name.
        /// </summary>
        public void SelectVoice(string name)
        {
            voiceName = name;
            Say("voice " + name);
        }

        public void SpeakAsync(string textToSpeak)
        {
            Say("speak [" + voiceName + "] " + textToSpeak);
        }

        public void SpeakAsyncCancelAll()
        {
            Say("cancel all");
        }

        public void Pause()
        {
            Say("pause");
        }

        public void Resume()
        {
            Say("resume");
        }

        public void Dispose()
        {
        }

        private static void Say(string line)
        {
            Console.WriteLine("SpeechSynthesizer: " + line);
        }
    }
}
