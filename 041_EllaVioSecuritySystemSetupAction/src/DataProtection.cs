/*
 * Encrypts and decrypts strings with the Windows DPAPI calls CryptProtectData and
 * CryptUnprotectData, and returns the ciphertext as Base64 text that can be kept in a
 * configuration file. Encrypt turns its input into UTF-8 bytes and Decrypt Base64-decodes its
 * input. Both then copy that data and a fixed entropy array into unmanaged DATA_BLOBs through
 * SetBlobData, call the API with flags picked from the Store value, and read the output back
 * through GetBlobData. Decrypting needs the same entropy bytes, and for per-user data the same
 * Windows account. Both methods return an empty string on any failure instead of throwing.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace EllaVio.SecuritySystem.SetupActions
{
    /// <summary>
    /// A wrapper around the DPAPI.  This is designed to hide as 
    /// many details as possible from the user, and expose only
    /// simple methods to encrypt and decrypt strings.
    /// </summary>
    public sealed class DataProtection
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated, so callers use only its
        /// static members.
        /// </summary>
        private DataProtection()
        {
        }


        /// <summary>
        /// Store binary data in this product's configuration file
        /// </summary>
        /// <param name="data">Base64-encoded string of binary data</param>
        /// <param name="store">Store it for this user or this machine?</param>
        /// <returns></returns>
        public static string Encrypt(string data, Store store)
        {
            // This stays empty unless every step succeeds, so a null input, a false API result or
            // any caught exception all give "".
            string retval = "";

            // Zero-initialised blobs have a pbData of IntPtr.Zero, so the finally block frees only
            // buffers that SetBlobData actually allocated.
            DataProtection.Win32.DATA_BLOB   plainTextBlob = new DataProtection.Win32.DATA_BLOB();
            DataProtection.Win32.DATA_BLOB secretBlob      = new DataProtection.Win32.DATA_BLOB();
            // DPAPI fills this blob, and GetBlobData releases its buffer with LocalFree rather
            // than the finally block.
            DataProtection.Win32.DATA_BLOB cipherTextBlob  = new DataProtection.Win32.DATA_BLOB();

            try
            {
                // UI_FORBIDDEN (0x1) is always set so DPAPI never prompts during setup.
                // Store.Machine adds LOCAL_MACHINE (0x4), giving 0x5, which lets any account on
                // this machine decrypt; Store.User leaves 0x1, which ties the data to the current
                // user.
                int flags = DataProtection.Win32.CRYPTPROTECT_UI_FORBIDDEN;
                if (store == Store.Machine)
                    flags |= DataProtection.Win32.CRYPTPROTECT_LOCAL_MACHINE;

                // UTF-8 keeps every character, so "pässword" round-trips unchanged.
                SetBlobData(ref plainTextBlob, System.Text.Encoding.UTF8.GetBytes(data));
                // The entropy bytes are mixed into the protection, so Decrypt must pass exactly
                // the same bytes or CryptUnprotectData fails.
                SetBlobData(ref secretBlob, Consts.EntropyData);

                // An empty description is stored, and Decrypt asks for none back by passing null.
                bool bResult = DataProtection.Win32.CryptProtectData(ref plainTextBlob, "",
                    ref secretBlob, (IntPtr)0, (IntPtr)0, flags, ref cipherTextBlob);
                if (bResult)
                {
                    // On success cipherTextBlob.pbData points to memory owned by DPAPI, and
                    // GetBlobData copies it out and frees it.
                    byte[] byteData = GetBlobData(ref cipherTextBlob);
                    if (byteData != null)
                    {
                        retval = Convert.ToBase64String(byteData);
                    }
                }
  
            }
            catch
            {
            }
            finally
            {
                // clean up
                if (plainTextBlob.pbData != IntPtr.Zero)
                    Marshal.FreeHGlobal(plainTextBlob.pbData);
                if (secretBlob.pbData != IntPtr.Zero)
                    Marshal.FreeHGlobal(secretBlob.pbData);
            }

            return retval;
        }


        /// <summary>
        /// Retrieve binary data from this product's configuration file
        /// </summary>
        /// <param name="data">Base64-encoded string of binary data</param>
        /// <param name="store">Was data stored for this user or this machine?</param>
        /// <returns></returns>
        public static string Decrypt(string data, Store store)
        {
            string retval = "";

            DataProtection.Win32.DATA_BLOB cipherTextBlob  = new DataProtection.Win32.DATA_BLOB();
            DataProtection.Win32.DATA_BLOB secretBlob      = new DataProtection.Win32.DATA_BLOB();
            DataProtection.Win32.DATA_BLOB plainTextBlob = new DataProtection.Win32.DATA_BLOB();

            try
            {
                int flags = DataProtection.Win32.CRYPTPROTECT_UI_FORBIDDEN;
                if (store == Store.Machine)
                    flags |= DataProtection.Win32.CRYPTPROTECT_LOCAL_MACHINE;

                // Invalid Base64 or a null argument throws here; the exception is caught and the
                // method returns "".
                byte[] byteData = Convert.FromBase64String(data);
                SetBlobData(ref cipherTextBlob, byteData);
                SetBlobData(ref secretBlob, Consts.EntropyData);

                // The call returns false when the entropy differs, when the data was protected for
                // another user or machine, or when the bytes were altered; the result is then "".
                bool bResult = DataProtection.Win32.CryptUnprotectData(ref cipherTextBlob, null,
                    ref secretBlob, (IntPtr)0, (IntPtr)0, flags, ref plainTextBlob);
                if (bResult)
                {
                    byteData = GetBlobData(ref plainTextBlob);
                    if (byteData != null)
                    {
                        // Mirrors the UTF-8 encoding used in Encrypt; the two must stay the same.
                        retval = Encoding.UTF8.GetString(byteData);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // clean up
                if (cipherTextBlob.pbData != IntPtr.Zero)
                    Marshal.FreeHGlobal(cipherTextBlob.pbData);
                if (secretBlob.pbData != IntPtr.Zero)
                    Marshal.FreeHGlobal(secretBlob.pbData);
            }

            return retval;
        }


        /// <summary>
        /// Copies bits into a new HGlobal buffer and points the blob at it. The caller owns that
        /// buffer and must free it with FreeHGlobal, as both finally blocks do.
        /// </summary>
        private static void SetBlobData(ref DataProtection.Win32.DATA_BLOB blob, byte[] bits)
        {
            blob.cbData = bits.Length;
            blob.pbData = Marshal.AllocHGlobal(bits.Length);
            Marshal.Copy(bits, 0, blob.pbData, bits.Length);
        }


        /// <summary>
        /// Copies cbData bytes out of a blob that DPAPI filled, then releases the native buffer
        /// with LocalFree, because DPAPI allocates its outputs with LocalAlloc. It must therefore
        /// be called at most once per output blob. It returns null for a blob that DPAPI never
        /// filled.
        /// </summary>
        private static byte[] GetBlobData(ref DataProtection.Win32.DATA_BLOB blob)
        {
            if (blob.pbData == IntPtr.Zero)
                return null;

            byte[] bits = new byte[blob.cbData];
            Marshal.Copy(blob.pbData, bits, 0, blob.cbData);
            DataProtection.Win32.LocalFree(blob.pbData);
            return bits;
        }


        private class Win32
        {
            // constants
            public const int CRYPTPROTECT_UI_FORBIDDEN   = 0x1;
            public const int CRYPTPROTECT_LOCAL_MACHINE  = 0x4;

            // imported functions
            [DllImport("crypt32", CharSet=CharSet.Auto)]
            public static extern bool CryptProtectData
            (
                ref DataProtection.Win32.DATA_BLOB pDataIn,
                string szDataDescr,
                ref DataProtection.Win32.DATA_BLOB pOptionalEntropy,
                IntPtr pvReserved,
                IntPtr pPromptStruct,
                Int32 dwFlags,
                ref DataProtection.Win32.DATA_BLOB pDataOut 
            );

            [DllImport("crypt32", CharSet=CharSet.Auto)]
            public static extern bool CryptUnprotectData
            (
                ref DataProtection.Win32.DATA_BLOB pDataIn,
                StringBuilder szDataDescr,
                ref DataProtection.Win32.DATA_BLOB pOptionalEntropy,
                IntPtr pvReserved,
                IntPtr pPromptStruct,
                Int32 dwFlags,
                ref DataProtection.Win32.DATA_BLOB pDataOut 
            );

            [DllImport("kernel32")]
            public static extern IntPtr LocalFree(IntPtr hMem);

            // data structures
            public struct DATA_BLOB 
            {
                /// <summary>
                /// The field order matches the native DATA_BLOB: a byte count followed by a pointer
                /// to the bytes.
                /// </summary>
                public int      cbData;
                public IntPtr  pbData;
            }
        }


        /// <summary>
        /// Constants used within the class.
        /// </summary>
        private class Consts 
        {
            /// <summary>
            /// These entropy bytes are used in every protect and unprotect call. Changing them
            /// makes every value encrypted earlier unreadable, and Decrypt then returns "".
            /// </summary>
            public static readonly byte[] EntropyData = Encoding.ASCII.GetBytes("ENTROPY-PLACEHOLDER");
        }


        /// <summary>
        /// Selects the DPAPI scope; Machine is 0, so a default Store value means machine scope.
        /// </summary>
        public enum Store
        {
            Machine = 0,
            User    = 1
        }
    }
}
