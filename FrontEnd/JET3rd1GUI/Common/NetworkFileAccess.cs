namespace JET3rd1GUI.Common
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Net;
    using System.Threading;

    using PrinterKernelLib;

    /// <summary>
    /// Helper class to reconnect to a network drive with logon information
    /// </summary>
    public static class NetworkFileAccess
    {
        /// <summary>
        /// Maximum network wait time
        /// </summary>
        public const int MaxNetworkWaitTimeMs = 1000;

        /// <summary>
        /// Stores the result of the last connection attempt
        /// </summary>
        private static int errorResult = 0;

        /// <summary>
        /// Gets the error result.
        /// </summary>
        /// <value>
        /// The error result.
        /// </value>
        public static int ErrorResult
        {
            get { return errorResult; }
        }

        /// <summary>
        /// Checks the access with default network reset.
        /// </summary>
        /// <returns>result</returns>
        public static bool CheckAccess()
        {
            return CheckAccess(true);
        }

        /// <summary>
        /// Checks the access.
        /// </summary>
        /// <param name="tryToResetNetwork">if set to <c>true</c> [try to reset network].</param>
        /// <returns>result</returns>
        public static bool CheckAccess(bool tryToResetNetwork)
        {
            // Only read access is probed first despite the variable name; a readable share is
            // reported as usable without testing writes.
            var isWriteable = CheckReadAccess(RegistrySettings.ExternFolder);
            if (!isWriteable)
            {
                // The reconnect runs only after the probe fails or times out, so a healthy share
                // avoids the adapter reset.
                isWriteable = ConnectToSharedDrive(tryToResetNetwork);
            }

            return isWriteable;
        }

        /// <summary>
        /// Checks whether a folder is writeable.
        /// </summary>
        /// <param name="folderName">Name of the folder.</param>
        /// <returns>result</returns>
        public static bool CheckWriteAccess(string folderName)
        {
            var isWriteAccess = false;
            var fileWasWritten = false;

            // The probe runs on a separate thread so a hanging network path cannot block the
            // caller longer than the join timeout.
            var t = new Thread(() =>
            {
                // Create an empty file
                if (Directory.Exists(folderName))
                {
                    try
                    {
                        // A random file name avoids clashing with existing files or with other
                        // instances probing the same folder at once.
                        var fileName = Path.Combine(folderName, string.Format("{0}.tmp", Guid.NewGuid()));
                        using (var sw = File.CreateText(fileName))
                        {
                            sw.WriteLine("Test");
                        }

                        // ok, we can create files, so delete it
                        File.Delete(fileName);
                        fileWasWritten = true;
                    }
                    catch (ArgumentException)
                    {
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            });

            // A probe still hanging after the join timeout must not keep the application alive.
            t.IsBackground = true;
            t.Start();

            // If the thread was joined without timeout the network works
            if (t.Join(MaxNetworkWaitTimeMs))
            {
                isWriteAccess = fileWasWritten;
            }

            return isWriteAccess;
        }

        /// <summary>
        /// Checks whether a folder is readable.
        /// </summary>
        /// <param name="folderName">Name of the folder.</param>
        /// <returns>result</returns>
        private static bool CheckReadAccess(string folderName)
        {
            var isReadable = false;
            var gotFileList = false;

            // Listing runs on a separate thread for the same reason: a stalled share must not
            // block beyond the timeout.
            var t = new Thread(() =>
            {
                // List the folder content
                if (Directory.Exists(folderName))
                {
                    try
                    {
                        Directory.GetFileSystemEntries(folderName);
                        gotFileList = true;
                    }
                    catch (ArgumentException)
                    {
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            });

            // A probe still hanging after the join timeout must not keep the application alive.
            t.IsBackground = true;
            t.Start();

            // If the thread was joined without timeout the network works
            if (t.Join(MaxNetworkWaitTimeMs))
            {
                isReadable = gotFileList;
            }

            return isReadable;
        }

        /// <summary>
        /// Tries to connect to shared drive.
        /// </summary>
        /// <param name="resetNetwork">if set to <c>true</c> [reset network].</param>
        /// <returns>result</returns>
        public static bool ConnectToSharedDrive(bool resetNetwork)
        {
            var isWriteable = false;

            if (resetNetwork)
            {
                ILTools tools = new LTools();
                // Resetting the adapter happens before the connection attempt so the share is
                // mapped on the fresh adapter.
                tools.ResetNetworkAdapter();
            }

            // Set before trying so that a failure reported any other way still leaves a non-zero
            // result.
            errorResult = -1;

            try
            {
                var credential = new NetworkCredential(RegistrySettings.UserName, RegistrySettings.Password, RegistrySettings.GetComputerDomain());

                // The connection is disposed straight away; success here only shows that the
                // credentials were accepted.
                using (new NetworkConnection(RegistrySettings.ExternFolder, credential))
                {
                    isWriteable = true;
                    errorResult = 0;
                }
            }
            catch (Win32Exception ex)
            {
                isWriteable = false;

                var message = ex.Message;
                // This expects the exception message to be a number; a text message makes Convert
                // throw a FormatException that escapes this method.
                errorResult = Convert.ToInt32(message);
            }
            catch (Exception)
            {
                // Ignore errors!
                isWriteable = false;
                // Other failures reset the result to zero, so ErrorResult alone cannot tell them
                // apart from success.
                errorResult = 0;
            }

            return isWriteable;
        }
    }
}
