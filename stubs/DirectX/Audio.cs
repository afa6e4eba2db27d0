// Stand-in for Microsoft.DirectX.AudioVideoPlayback.Audio (DirectX does not exist here): only the
// members the settings dialog calls, handing the sound on to System.Media.SoundPlayer.
using System;
using System.Media;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public class Audio : IDisposable
    {
        private SoundPlayer player;

        /// <summary>
        /// Opens the sound file; throws, as DirectX does, for a file it cannot open.
        /// </summary>
        public Audio(string fileName, bool autoRun)
        {
            player = new SoundPlayer(fileName);
            player.Load();
            if (autoRun)
                Play();
        }

        public void Play()
        {
            player.Play();
        }

        public void Dispose()
        {
            player.Dispose();
        }
    }
}
