namespace cylanex.Untils.Sound
{
    /// <summary>
    /// 16-bit PCM helpers: 48 kHz stereo -> 16 kHz stereo -> 16 kHz mono.
    /// </summary>
    public static class ResampleUtil
    {
        /// <summary>
        /// Stereo frames, rate / 3: each output frame is the mean of three input frames, per channel.
        /// </summary>
        public static byte[] ResampleOneThird(byte[] data)
        {
            int frames = data.Length / 12;
            byte[] result = new byte[frames * 4];
            for (int i = 0; i < frames; i++)
            {
                for (int ch = 0; ch < 2; ch++)
                {
                    int sum = 0;
                    for (int k = 0; k < 3; k++)
                    {
                        sum += Sample(data, i * 12 + k * 4 + ch * 2);
                    }
                    Put(result, i * 4 + ch * 2, sum / 3);
                }
            }
            return result;
        }

        /// <summary>
        /// Stereo to mono, half the bytes: each sample is the mean of left and right.
        /// </summary>
        public static byte[] ResampleHalf(byte[] data)
        {
            int frames = data.Length / 4;
            byte[] result = new byte[frames * 2];
            for (int i = 0; i < frames; i++)
            {
                Put(result, i * 2, (Sample(data, i * 4) + Sample(data, i * 4 + 2)) / 2);
            }
            return result;
        }

        private static int Sample(byte[] data, int offset)
        {
            return (short)(data[offset] | data[offset + 1] << 8);
        }

        private static void Put(byte[] data, int offset, int value)
        {
            data[offset] = (byte)value;
            data[offset + 1] = (byte)(value >> 8);
        }
    }
}
