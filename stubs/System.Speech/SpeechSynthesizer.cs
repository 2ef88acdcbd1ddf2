// Stand-in for System.Speech.Synthesis.SpeechSynthesizer on Mono, which has no System.Speech:
// the text is spoken by the espeak-ng program. Only the members the tutor calls are here.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        // -10 (slowest) to 10 (fastest), 0 being normal speed.
        public int Rate { get; set; }

        // 0 (silent) to 100 (full volume).
        public int Volume { get; set; } = 100;

        // Starts espeak-ng and returns at once; the text goes to it on standard input.
        public void SpeakAsync(string textToSpeak)
        {
            // espeak-ng speaks 175 words a minute by default; its amplitude runs from 0 to 200.
            int wordsPerMinute = 175 + Rate * 15;
            int amplitude = Volume * 2;
            ProcessStartInfo startInfo = new ProcessStartInfo("espeak-ng", "-s " + wordsPerMinute + " -a " + amplitude);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = true;
            Process espeak = Process.Start(startInfo);
            espeak.StandardInput.Write(textToSpeak);
            espeak.StandardInput.Close();
        }
    }
}
