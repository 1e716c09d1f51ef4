/*
 * Tests the text-to-speech engine: its events, tagged markup, file output, voice choice, pause,
 * resume and stop. Every test gets its own engine, transcript and end signal. Handlers come from
 * providers made by Events, which Dispose ends after the test. Listen adds handlers that write
 * tagged entries such as "word Hello" to the shared transcript under a lock. Heard reads back the
 * entries of one kind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Interop.TTSObj;
using Xunit;

public class EngineTests : IDisposable
{
    /// <summary>
    /// Two sentences and five words, so the tests can check exact sentence and word lists.
    /// </summary>
    const string Text = "Hello there. How are you?";

    readonly CTextToSpeech tts = new CTextToSpeech();
    readonly List<string> heard = new List<string>();
    /// <summary>
    /// Set by the end handler from Listen, so the async tests can wait for the engine's thread to
    /// finish.
    /// </summary>
    readonly ManualResetEvent ended = new ManualResetEvent(false);
    readonly List<IDisposable> providers = new List<IDisposable>();

    // Mono does not hand the events of a COM class to its event provider: create the provider as the runtime would.
    _ITextToSpeechEvents_Event Events()
    {
        ComEventInterfaceAttribute source = (ComEventInterfaceAttribute)typeof(_ITextToSpeechEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        // The provider's constructor may not be public, hence the binding flags; the engine is
        // passed as its only argument.
        object provider = Activator.CreateInstance(source.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { tts }, null);
        // Kept so that Dispose can end every provider this test made, including those that are
        // never unsubscribed.
        providers.Add((IDisposable)provider);
        return (_ITextToSpeechEvents_Event)provider;
    }

    // Mono frees the sinks of a test's handlers when it unloads the test's domain: end them before.
    public void Dispose()
    {
        providers.ForEach(provider => provider.Dispose());
    }

    void Hear(string what)
    {
        lock (heard)
        {
            heard.Add(what);
        }
    }

    _ITextToSpeechEvents_Event Listen(string text)
    {
        _ITextToSpeechEvents_Event events = Events();
        events.OnTTSStart += () => Hear("start");
        // Events give a start and length into the spoken text, so the word is cut out of the same
        // string Listen was given.
        events.OnTTSWord += (start, length) => Hear("word " + text.Substring(start, length));
        events.OnTTSSentence += (start, length) => Hear("sentence " + text.Substring(start, length));
        events.OnTTSProgress += percent => Hear("progress " + percent);
        events.OnTTSBookmark += name => Hear("bookmark " + name);
        events.OnTTSAudioLevel += level => Hear("level " + level);
        // The transcript entry is added before the signal, so a waiting test sees "end" once
        // WaitOne returns.
        events.OnTTSEnd += () => { Hear("end"); ended.Set(); };
        return events;
    }

    List<string> Heard(string kind)
    {
        lock (heard)
        {
            // Keeps entries whose prefix is kind plus a space and strips that prefix: for kind
            // "word", "word Hello" becomes "Hello".
            return heard.FindAll(what => what.StartsWith(kind + " ")).ConvertAll(what => what.Substring(kind.Length + 1));
        }
    }

    [Fact]
    public void SpeakRaisesStartSentencesWordsProgressLevelsAndEnd()
    {
        Listen(Text);
        // Without the async flag, the test reads the transcript right after Speak, so all events
        // must already have arrived.
        tts.Speak(Text, TTSFLAG.TF_DEFAULT);

        Assert.Equal("start", heard[0]);
        Assert.Equal("end", heard[heard.Count - 1]);
        Assert.Equal(new[] { "Hello there.", "How are you?" }, Heard("sentence"));
        Assert.Equal(new[] { "Hello", "there", "How", "are", "you" }, Heard("word"));
        // Only the last progress value is fixed; earlier values are not checked.
        Assert.Equal("100", Heard("progress")[Heard("progress").Count - 1]);
        Assert.All(Heard("level"), level => Assert.InRange(int.Parse(level), 0, 100));
        Assert.Contains(Heard("level"), level => int.Parse(level) > 0);
    }

    [Fact]
    public void TaggedSpeechRaisesBookmarks()
    {
        string text = "<speak>Hello <mark name=\"here\"/> world.</speak>";
        Listen(text);
        // With the tag flag the markup is read rather than spoken: the mark gives one bookmark,
        // and no tag appears among the words.
        tts.Speak(text, TTSFLAG.TF_WITHTAG);

        Assert.Equal(new[] { "here" }, Heard("bookmark"));
        Assert.Equal(new[] { "Hello", "world" }, Heard("word"));
    }

    [Fact]
    public void SpeaksToAudioFilesAndTurnsMp3ToSwf()
    {
        // A fresh folder under the temp path, deleted in the finally block even when an assertion
        // fails.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        try
        {
            tts.SpeakToFile(Text, Path.Combine(folder, "out.wav"), TTSFLAG.TF_DEFAULT);
            tts.SpeakToFile(Text, Path.Combine(folder, "out.mp3"), TTSFLAG.TF_DEFAULT);
            tts.Mp3ToSWF(Path.Combine(folder, "out.mp3"), Path.Combine(folder, "out.swf"), false);

            byte[] wav = File.ReadAllBytes(Path.Combine(folder, "out.wav"));
            // A WAV file begins with "RIFF" and has "WAVE" at byte offset 8.
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
            Assert.Equal("WAVE", System.Text.Encoding.ASCII.GetString(wav, 8, 4));
            Assert.True(wav.Length > 10000);
            string swf = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(folder, "out.swf")), 0, 3);
            // An SWF file begins with "FWS" when uncompressed or "CWS" when compressed.
            Assert.Contains(swf, new[] { "FWS", "CWS" });
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void FilesThatCannotBeWrittenOrReadThrow()
    {
        // This folder is never created, so writing or reading inside it must fail.
        string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        Assert.Throws<COMException>(() => tts.SpeakToFile(Text, Path.Combine(missing, "out.wav"), TTSFLAG.TF_DEFAULT));
        Assert.Throws<COMException>(() => tts.Mp3ToSWF(Path.Combine(missing, "in.mp3"), Path.Combine(Path.GetTempPath(), "out.swf"), false));
    }

    // Speaks on the engine's thread and pauses at the first word.
    void SpeakAsyncAndPause(_ITextToSpeechEvents_Event events)
    {
        events.OnTTSWord += (start, length) =>
        {
            // Listen added its word handler first, so on the first word this count is already 1
            // and the engine pauses.
            if (Heard("word").Count == 1)
            {
                tts.Pause();
            }
        };
        tts.Speak(Text, TTSFLAG.TF_ASYNC);
        // If no end arrives within half a second, the pause has held speech.
        Assert.False(ended.WaitOne(500));
    }

    [Fact]
    public void AsyncSpeechIsHeldByPauseUntilResume()
    {
        SpeakAsyncAndPause(Listen(Text));
        tts.Resume();

        Assert.True(ended.WaitOne(10000));
        Assert.Equal(5, Heard("word").Count);
        Assert.Contains("100", Heard("progress"));
    }

    [Fact]
    public void StopEndsSpeechEarlyAndStillRaisesEnd()
    {
        SpeakAsyncAndPause(Listen(Text));
        tts.StopTTS();

        Assert.True(ended.WaitOne(10000));
        Assert.True(Heard("word").Count < 5);
        Assert.DoesNotContain("100", Heard("progress"));
    }

    [Fact]
    public void ChoosesVoicesByName()
    {
        bool changed = false;
        Events().OnTTSVoiceChange += () => changed = true;

        tts.SetVoiceByName(tts.GetVoiceName(0));

        Assert.True(changed);
        Assert.Throws<ArgumentException>(() => tts.SetVoiceByName("no such voice"));
        int count = 0;
        // The cast picks the Action overload, since a body that never completes would also fit a
        // delegate that returns a value.
        Assert.Throws<ArgumentException>((Action)(() =>
        {
            for (; ; count++)
            {
                tts.GetVoiceName(count);
            }
        }));
        // Counting stops at the first index that throws, so with three voices count ends at 3.
        Assert.True(count > 0);
    }

    [Fact]
    public void RefusedCodeLeavesSpeechWorking()
    {
        Listen(Text);

        COMException refused = Assert.Throws<COMException>(() => tts.SetCode("0000-0000-0000"));
        tts.Speak(Text, TTSFLAG.TF_DEFAULT);

        // Checks the error code of the refusal, then that the engine still spoke to the end.
        Assert.Equal(unchecked((int)0x80070005), refused.ErrorCode);
        Assert.Contains("end", heard);
    }

    [Fact]
    public void ProviderConnectsAndDisconnectsHandlers()
    {
        _ITextToSpeechEvents_Event events = Events();
        _ITextToSpeechEvents_OnTTSEndEventHandler first = () => Hear("first");
        _ITextToSpeechEvents_OnTTSEndEventHandler second = () => Hear("second");
        events.OnTTSEnd += first;
        events.OnTTSEnd += second;
        // Removing the first handler leaves only the second connected, so the first utterance
        // records just "second".
        events.OnTTSEnd -= first;
        tts.Speak("One.", TTSFLAG.TF_DEFAULT);
        Assert.Equal(new[] { "second" }, heard);

        events.OnTTSEnd -= second;
        events.OnTTSEnd += first;
        tts.Speak("Two.", TTSFLAG.TF_DEFAULT);
        Assert.Equal(new[] { "second", "first" }, heard);

        ((IDisposable)events).Dispose();
        // After Dispose the provider raises nothing, so the transcript stays as it was.
        tts.Speak("Three.", TTSFLAG.TF_DEFAULT);
        Assert.Equal(new[] { "second", "first" }, heard);
    }
}
