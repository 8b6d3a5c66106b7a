using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Text;
namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	/// <summary>
	/// Class that encrypts and decrypts strings 
	/// using Windows Data Protection API (DPAPI)
	/// </summary>
	public sealed class DataProtection
	{
		//do not allow instances - static members only
		private DataProtection(){}

		/// <summary>
		/// Encrypt the text string. Returns encrypted string, encoded
		/// using base64 encoding. 
		/// </summary>
		/// <param name="data">String to be 
		/// encrypted</param>
		/// <param name="store">Where to store the 
		/// key</param>
		public static string Encrypt(string data,Store store)
		{
			// Any failure returns "", because the catch below discards the exception.
			string cipherText="";
			Win32.DATA_BLOB plainTextBlob = new Win32.DATA_BLOB();
			Win32.DATA_BLOB cipherBlob = new Win32.DATA_BLOB();
			Win32.DATA_BLOB entropyBlob = new Win32.DATA_BLOB();
			try
			{
				// UI_FORBIDDEN makes the call fail rather than prompt. The machine flag lets any
				// account on this computer decrypt the result.
				Int32 flags= Win32.CRYPTPROTECT_UI_FORBIDDEN |
					(store==Store.Machine?Win32.CRYPTPROTECT_LOCAL_MACHINE:0);
				// UTF-8 keeps every character, and Decrypt must use the same encoding.
				SetBlobData(ref plainTextBlob,Encoding.UTF8.GetBytes(data));
				SetBlobData(ref entropyBlob,Consts.EntropyData);
				if(Win32.CryptProtectData(ref plainTextBlob,"",ref entropyBlob,
					IntPtr.Zero,IntPtr.Zero,flags,ref cipherBlob))
				{
					byte[] bytes=GetBlobData(ref cipherBlob);
					if(bytes!=null)
						cipherText=Convert.ToBase64String(bytes);
				}
			}
			catch{}
			finally
			{
				// Buffers from AllocHGlobal are freed here. The output blob is freed with
				// LocalFree inside GetBlobData.
				if(plainTextBlob.pbData != IntPtr.Zero)
					Marshal.FreeHGlobal(plainTextBlob.pbData);
				if (entropyBlob.pbData != IntPtr.Zero)
					Marshal.FreeHGlobal(entropyBlob.pbData);
			}
			return cipherText;
		}

		/// <summary>
		/// Decrypts specified text string and returns clear-text
		/// string
		/// </summary>
		/// <param name="data">Text to be 
		/// dencrypted</param>
		/// <param name="store">From where to take key</param>
		public static string Decrypt(string data,Store store)
		{
			// Bad base64, a wrong machine or wrong entropy all return "" rather than throwing.
			string clearText="";
			Win32.DATA_BLOB cipherBlob = new Win32.DATA_BLOB();
			Win32.DATA_BLOB plainTextBlob = new Win32.DATA_BLOB();
			Win32.DATA_BLOB entropyBlob = new Win32.DATA_BLOB();
			try
			{
				Int32 flags= Win32.CRYPTPROTECT_UI_FORBIDDEN |
					(store == Store.Machine ? Win32.CRYPTPROTECT_LOCAL_MACHINE : 0);
				// Expects base64 text, as produced by Encrypt.
				byte[] bytes=Convert.FromBase64String(data);
				SetBlobData(ref cipherBlob,bytes);
				SetBlobData(ref entropyBlob,Consts.EntropyData);
				if(Win32.CryptUnprotectData(ref cipherBlob,null,ref entropyBlob,IntPtr.Zero,IntPtr.Zero,flags,ref plainTextBlob))
				{
					byte[] clearBytes=GetBlobData(ref plainTextBlob);
					if(clearBytes!=null)
						clearText=Encoding.UTF8.GetString(clearBytes);
				}
			}
			catch{}
			finally
			{
				if(cipherBlob.pbData != IntPtr.Zero)
					Marshal.FreeHGlobal(cipherBlob.pbData);
				if(entropyBlob.pbData != IntPtr.Zero)
					Marshal.FreeHGlobal(entropyBlob.pbData);
			}
			return clearText;
		}

		//copies data bytes to BLOB blob
		static void SetBlobData(ref Win32.DATA_BLOB blob, byte[] bits)
		{
			blob.cbData = bits.Length;
			blob.pbData= Marshal.AllocHGlobal(bits.Length);
			Marshal.Copy(bits,0,blob.pbData,bits.Length);
		}

		//Gets raw bytes from BLOB object
		static byte[] GetBlobData(ref Win32.DATA_BLOB blob)
		{
			if(blob.pbData == IntPtr.Zero)
				return null;
			byte[] bits=new byte[blob.cbData];
			Marshal.Copy(blob.pbData,bits,0,blob.cbData);
			// The output buffer is allocated by crypt32 and must be released with LocalFree, not
			// FreeHGlobal.
			Win32.LocalFree(blob.pbData);
			return bits;
		}
	 
		//Encapsulate Win32 methods
		private class Win32
		{
			[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
			internal struct DATA_BLOB
			{
				public int cbData;
				public IntPtr pbData;
			}
			public const int CRYPTPROTECT_UI_FORBIDDEN=0x1;
			public const int CRYPTPROTECT_LOCAL_MACHINE = 0x4;
			[DllImport("crypt32", CharSet=CharSet.Auto)]
			public static extern bool CryptProtectData(ref DATA_BLOB pDataIn,
				string szDataDescr, ref DATA_BLOB pOptionalEntropy,
				IntPtr pvReserved, IntPtr pPromptStruct, Int32 dwFlags,
				ref DATA_BLOB pDataOut);
			[DllImport("crypt32", CharSet=CharSet.Auto)]
			public static extern bool CryptUnprotectData(ref DATA_BLOB pDataIn,StringBuilder szDataDescr,
				ref DATA_BLOB pOptionalEntropy, IntPtr pvReserved, IntPtr pPromptStruct,
				Int32 dwFlags, ref DATA_BLOB pDataOut);
			[DllImport("kernel32", CharSet=CharSet.Auto)]
			public static extern IntPtr LocalFree(IntPtr hMem);
		}
		public enum Store {Machine,User};

		/// <summary>
		/// Static byte entropy
		/// </summary>
		private class Consts
		{
			/// <summary>
			/// Encrypt and Decrypt must use identical entropy bytes, or decryption fails.
			/// </summary>
			internal static readonly byte[] EntropyData = Encoding.ASCII.GetBytes(
				"ENTROPY-PLACEHOLDER");
		}
	}
}
