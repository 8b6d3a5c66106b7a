// Stand-in for the CAPICOM COM library: the certificate store members the installers call
// (BaseInstaller.AddCertificate and RemoveCertificate), over .NET's X509Store.
using System.Collections;
using System.Security.Cryptography.X509Certificates;

namespace CAPICOM
{
	public enum CAPICOM_STORE_LOCATION
	{
		CAPICOM_LOCAL_MACHINE_STORE = 1
	}

	public enum CAPICOM_STORE_OPEN_MODE
	{
		CAPICOM_STORE_OPEN_READ_WRITE = 1
	}

	public enum CAPICOM_KEY_STORAGE_FLAG
	{
		CAPICOM_KEY_STORAGE_DEFAULT = 0
	}

	public interface Certificate
	{
		string SubjectName { get; }
	}

	public interface Store
	{
		IEnumerable Certificates { get; }

		void Open(CAPICOM_STORE_LOCATION storeLocation, string storeName, CAPICOM_STORE_OPEN_MODE openMode);

		void Load(string fileName, string password, CAPICOM_KEY_STORAGE_FLAG keyStorageFlag);

		void Remove(Certificate certificate);
	}

	/// <summary>A named store of the local machine.</summary>
	public class StoreClass : Store
	{
		private X509Store store;

		public IEnumerable Certificates
		{
			get
			{
				ArrayList certificates = new ArrayList();
				foreach (X509Certificate2 certificate in store.Certificates)
				{
					certificates.Add(new CertificateClass(certificate));
				}
				return certificates;
			}
		}

		public void Open(CAPICOM_STORE_LOCATION storeLocation, string storeName, CAPICOM_STORE_OPEN_MODE openMode)
		{
			// Location and open mode are ignored: this stub always opens the local machine store
			// read-write, while CAPICOM opens the location and mode it is given.
			store = new X509Store(storeName, StoreLocation.LocalMachine);
			store.Open(OpenFlags.ReadWrite);
		}

		/// <summary>Adds the certificates of a PFX file to the store.</summary>
		public void Load(string fileName, string password, CAPICOM_KEY_STORAGE_FLAG keyStorageFlag)
		{
			X509Certificate2Collection certificates = new X509Certificate2Collection();
			// The key storage flag is ignored: keys always go to the machine key set and persist,
			// while CAPICOM applies the flag.
			certificates.Import(fileName, password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
			store.AddRange(certificates);
		}

		public void Remove(Certificate certificate)
		{
			store.Remove(((CertificateClass)certificate).X509);
		}
	}

	internal class CertificateClass : Certificate
	{
		internal readonly X509Certificate2 X509;

		internal CertificateClass(X509Certificate2 certificate)
		{
			X509 = certificate;
		}

		public string SubjectName
		{
			get { return X509.Subject; }
		}
	}
}
