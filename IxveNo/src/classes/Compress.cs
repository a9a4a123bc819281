using System;
using System.Text;
using ICSharpCode;                  // Easy access to ZipInputStream & ZipEntry.
using System.IO;                    // Easy access to FileStream.
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Zip.Compression;
using System.Diagnostics;
using System.ServiceProcess;
using ICSharpCode.SharpZipLib.Zip;
using System.Threading;


namespace IxveNo.classes
{
    class Compress
    {
        /// <summary>
        /// Stop or Start only sends the request; the loop polls every 500 ms until the service
        /// reports the target state, and throws when it has not done so within a minute. Stop on
        /// an already stopped service throws before polling begins.
        /// </summary>
        public static void ControlFirebirdService(bool stop)
        {
            ServiceController serviceCtrl = new ServiceController();

            serviceCtrl.ServiceName = "FirebirdServerDefaultInstance";
            
            if (stop)
                serviceCtrl.Stop();
            else
                serviceCtrl.Start();

            DateTime giveUp = DateTime.Now.AddMinutes(1);
            while (true)
            {
            	serviceCtrl.Refresh();
                if (stop && serviceCtrl.Status.ToString() == "Stopped")
                    break;

                if (!stop && serviceCtrl.Status.ToString() == "Running")
                    break;

                if (DateTime.Now > giveUp)
                    throw new System.ServiceProcess.TimeoutException("The Firebird service did not reach the " + (stop ? "Stopped" : "Running") + " state.");

                Thread.Sleep(500);
                continue;
            }
        }

        //
        //  Decompress a whole zip file
        //
        public static void DecompressFile(string inputFile, string outputFile)
        {
            FastZip zip = new FastZip();

            // Only entries matching the filter "archive.fdb" are extracted, into the folder of
            // outputFile, keeping the name from the archive rather than outputFile's file name.
            zip.ExtractZip(inputFile, Path.GetDirectoryName(outputFile), "archive.fdb");
        }

        //
        //  Decompress a single zipped file from the zip file
        //
        //      Returns true if decompressed and written ok
        //
        public static bool ExtractFileFromZip(string zipFilename, string filenameToExtract, string outputFilename)
        {
            // Any failure before the cleanup returns false. The Delete step swallows its own
            // errors and a failed Move is remembered, so an old outputFilename that could not be
            // replaced counts as false; otherwise the final File.Exists check decides success.
            bool replaceFailed = false;
            try
            {
                //
                //  To avoid any chance of damaging the original data file
                //  we'll expand the zip file to a subfolder.  then move
                //  it to the final target.
                //

                string guidStr = Guid.NewGuid().ToString("N");

                string outFolder = Path.Combine(Path.GetDirectoryName(outputFilename), guidStr);

                Directory.CreateDirectory(outFolder);

                FastZip zip = new FastZip();

                zip.ExtractZip(zipFilename, outFolder, filenameToExtract);

                string expandedFilename = Path.Combine(outFolder, filenameToExtract);

                if (File.Exists(expandedFilename))
                {
                    try
                    {
                        File.Delete(outputFilename);
                    }
                    catch { }

                    try
                    {
                        File.Move(expandedFilename, outputFilename);
                    }
                    catch { replaceFailed = true; }
                }

                try
                {
                    File.Delete(expandedFilename);
                }
                catch { }

                try
                {
                    // Directory.Delete only removes an empty folder, so this fails quietly if
                    // extraction left other files.
                    Directory.Delete(outFolder);
                }
                catch { }

            }
            catch (Exception x)
            {
                Trace.WriteLine(x.Message);
                return false;
            }

            return !replaceFailed && File.Exists(outputFilename);
        }

        //
        //  Compress a speficied file.
        //
        public static bool CompressFile(string inputFile, string outputFile)
        {
            string archiveFilename = null;
            string folder = null;
            try
            {
                //
                //  Compress it
                //
                // Make folder unique so a  multi-user situation works ok.
                //
                folder = Path.Combine(AppInfo.dataFolder, Guid.NewGuid().ToString("N"));

                Directory.CreateDirectory(folder);

                archiveFilename = "archive.fdb";

                File.Copy(inputFile, Path.Combine(folder, archiveFilename));

                FastZip zip = new FastZip();

                zip.CreateZip(outputFile, folder, false, archiveFilename);
            }
            catch (Exception x)
            {
                Trace.WriteLine("Error compressing " + inputFile + " to " + outputFile);
                Trace.WriteLine(x.Message);
                Trace.WriteLine(x.StackTrace);
                return false;
            }
            finally
            {
                // Cleanup runs on failure too. An exception here replaces the original result, and
                // Directory.Delete needs the folder to be empty.
                if( archiveFilename != null && folder != null )
                    File.Delete(Path.Combine(folder, archiveFilename));

                if( folder != null )
                    Directory.Delete(folder);
            }

            return true;
        }

        public static byte[] CompressData(string strInput)
        {
            try
            {
                // Uses global headers UTF8Encoding (.NET 1.1.4322)
                byte[] bytInput = Encoding.UTF8.GetBytes(strInput);
                MemoryStream msOutput = new MemoryStream();
                // Close on the deflater flushes the final block into msOutput; ToArray still works
                // on a closed MemoryStream.
                Stream mStream = new DeflaterOutputStream(msOutput);
                mStream.Write(bytInput, 0, bytInput.Length);
                mStream.Close();
                return msOutput.ToArray();
            }
            catch (Exception e)
            {
                // Any failure returns null rather than throwing.
                e.ToString();
                return null;
            }
        }
        

        /// <summary>
        /// Inflates in 4096-byte blocks until Read returns 0, and decodes the blocks with one decoder.
        /// Returns null on any error, including corrupt input.
        /// </summary>
        public static string DecompressData(byte[] bytInput)
        {
            string strOutput = "";
            int iSzData = 0;
            byte[] bytTemp = new byte[4096];  // Any temp size, except it fails(!) if the 
                                              // same size or larger than the input bytes.
            Stream sInput = new InflaterInputStream(new MemoryStream(bytInput));
            Decoder utf8Decoder = Encoding.UTF8.GetDecoder();
            char[] chrTemp = new char[Encoding.UTF8.GetMaxCharCount(bytTemp.Length)];
            try
            {
                while (true)
                {
                    // reads blocks
                    int iSz = sInput.Read(bytTemp, 0, bytTemp.Length);
                    if (iSz > 0)
                    {
                        iSzData += iSz;
                        // Uses global headers UTF8Encoding (.NET 1.1.4322)
                        int iChars = utf8Decoder.GetChars(bytTemp, 0, iSz, chrTemp, 0);
                        strOutput += new string(chrTemp, 0, iChars);
                    }
                    else
                        // exits the while loop
                        break;
                }
                sInput.Close();
                return strOutput;
            }
            catch (Exception e)
            {
                e.ToString();
                return null;
            }
        }
    }
}
