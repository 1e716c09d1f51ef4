using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.TTSObj;

// Example.exe TEXT [FILE] [VOICE]: prints the engine's voices, chooses VOICE,
// speaks TEXT with its events, and speaks it to FILE too, turning an .mp3 FILE
// into the .swf of the same name.
class Program
{
    static void Main(string[] args)
    {
        string text = args[0];
        string file = args.Length > 1 ? args[1] : "";
        string voice = args.Length > 2 ? args[2] : "";
        CTextToSpeech tts = new CTextToSpeech();
        try
        {
            for (int index = 0; ; index++)
            {
                Console.WriteLine("voice " + index + ": " + tts.GetVoiceName(index));
            }
        }
        catch (ArgumentException)
        {
        }

        // Mono does not hand the events of a COM class to its event provider: create the provider as the runtime would.
        ComEventInterfaceAttribute source = (ComEventInterfaceAttribute)typeof(_ITextToSpeechEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        _ITextToSpeechEvents_Event events = (_ITextToSpeechEvents_Event)Activator.CreateInstance(source.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { tts }, null);
        events.OnTTSVoiceChange += () => Console.WriteLine("voice changed");
        events.OnTTSStart += () => Console.WriteLine("start");
        events.OnTTSSentence += (start, length) => Console.WriteLine("sentence: " + text.Substring(start, length));
        events.OnTTSWord += (start, length) => Console.WriteLine("word: " + text.Substring(start, length));
        events.OnTTSBookmark += name => Console.WriteLine("bookmark: " + name);
        events.OnTTSProgress += percent => Console.WriteLine("progress: " + percent + "%");
        events.OnTTSEnd += () => Console.WriteLine("end");

        if (voice != "")
        {
            tts.SetVoiceByName(voice);
        }
        tts.Speak(text, TTSFLAG.TF_WITHTAG);
        if (file != "")
        {
            tts.SpeakToFile(text, file, TTSFLAG.TF_WITHTAG);
            Console.WriteLine("wrote " + file);
            if (Path.GetExtension(file).ToLowerInvariant() == ".mp3")
            {
                string swf = Path.ChangeExtension(file, ".swf");
                tts.Mp3ToSWF(file, swf, false);
                Console.WriteLine("wrote " + swf);
            }
        }
        ((IDisposable)events).Dispose();
    }
}
