using System.IO;

namespace EvreRex.Common
{
    /// <summary>
    /// Plays a wave sound from a stream or bytes, through System.Media.SoundPlayer.
    /// </summary>
    internal class SoundPlayer
    {
        private readonly System.Media.SoundPlayer player;

        public SoundPlayer(Stream stream)
        {
            player = new System.Media.SoundPlayer(stream);
        }

        public SoundPlayer(byte[] data)
            : this(new MemoryStream(data))
        {
        }

        public void Play()
        {
            player.Play();
        }
    }
}
