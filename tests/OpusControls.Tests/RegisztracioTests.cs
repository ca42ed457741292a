using System.IO;
using Xunit;

namespace OpusControls.Tests
{
    public class RegisztracioTests
    {
        // Job 3: the key-file check refuses a missing file and a key made for another device.
        [Fact]
        public void RefusesMissingKeyAndKeyOfAnotherDevice()
        {
            Regisztracio.Regisztracio r = new Regisztracio.Regisztracio();
            string file = Path.GetTempFileName();
            File.Delete(file);
            Assert.False(r.KeyFileValidation(file));

            // A key file whose device field reads "00000000000000000000FFFF-00000000".
            File.WriteAllText(file, "zf3P/9Hh0P7O/9/u3ObW5tzs3NXl1eXV5dXl1eXV5dXl1eXV5dXl1ZPVk9X4yPjI+Mj4yPjxvsqix7WV+Jnyl+U=");
            try
            {
                Assert.False(r.KeyFileValidation(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
