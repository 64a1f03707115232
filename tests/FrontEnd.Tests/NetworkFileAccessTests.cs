using System;
using System.IO;
using JET3rd1GUI.Common;
using Xunit;

namespace FrontEnd.Tests
{
    public class NetworkFileAccessTests
    {
        [Fact]
        public void ReadableAndWritableFoldersPassMissingOnesFail()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Assert.True(NetworkFileAccess.CheckWriteAccess(dir));
                Assert.Empty(Directory.GetFiles(dir));
                RegistrySettings.ExternFolder = dir;
                Assert.True(NetworkFileAccess.CheckAccess(false));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
            Assert.False(NetworkFileAccess.CheckWriteAccess(dir));
        }

        [Fact]
        public void AMissingShareTriesToConnectAndFails()
        {
            RegistrySettings.ExternFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Assert.False(NetworkFileAccess.CheckAccess());
            Assert.False(NetworkFileAccess.ConnectToSharedDrive(false));
            Assert.Equal(0, NetworkFileAccess.ErrorResult);
        }
    }
}
