// Stand-in for System.Speech.Synthesis, which Mono does not have: it lists the voices of this
// machine's speech engine, espeak-ng, with the members that VideoBuilder calls and nothing more.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public enum VoiceGender { NotSet, Male, Female }

    public class VoiceInfo
    {
        public string Name { get; }
        public VoiceGender Gender { get; }

        internal VoiceInfo(string name, VoiceGender gender)
        {
            Name = name;
            Gender = gender;
        }

        // The same voice, read again from the engine, is equal.
        public override bool Equals(object obj)
        {
            return obj is VoiceInfo other && other.Name == Name && other.Gender == Gender;
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; }

        internal InstalledVoice(VoiceInfo voiceInfo)
        {
            VoiceInfo = voiceInfo;
        }
    }

    public class SpeechSynthesizer : IDisposable
    {
        /// <summary>
        /// `espeak-ng --voices` prints a header, then a line a voice: priority, language,
        /// age/gender such as --/M, name, file and other languages.
        /// </summary>
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            var voices = new List<InstalledVoice>();
            var start = new ProcessStartInfo("espeak-ng", "--voices") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                process.StandardOutput.ReadLine();
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    var columns = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (columns.Length < 4) continue;
                    var gender = columns[2].EndsWith("/M") ? VoiceGender.Male : columns[2].EndsWith("/F") ? VoiceGender.Female : VoiceGender.NotSet;
                    voices.Add(new InstalledVoice(new VoiceInfo(columns[3], gender)));
                }
                process.WaitForExit();
            }
            return voices.AsReadOnly();
        }

        // Each listing's process is ended and released in GetInstalledVoices: nothing is held.
        public void Dispose()
        {
        }
    }
}
