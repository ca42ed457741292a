using System;
using System.IO;
using Xunit;

namespace OpusControls.Tests
{
    public class RegisztracioTests
    {
        // Job 3: the key-file check refuses a missing file and one that is no key.
        [Fact]
        public void RefusesMissingAndUnreadableKeyFile()
        {
            Regisztracio.Regisztracio r = new Regisztracio.Regisztracio();
            string file = Path.GetTempFileName();
            File.Delete(file);
            Assert.False(r.KeyFileValidation(file));

            File.WriteAllText(file, "nem kulcs!");
            try
            {
                Assert.Throws<FormatException>(() => r.KeyFileValidation(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
