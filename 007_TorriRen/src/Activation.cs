using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	// The product's activation data: this station's product id (FormAbout, FormActivation, FormLicenses,
	// the system report) and the activation key the user enters (FormActivation) and the config keeps
	// (ActivationNo). Placeholder.CheckActivation / lu hand their question on to IsActivated.
	// The obfuscated and readable names of one value are joined: ProductId = sProductId = ProductNumber = azm,
	// ActivationKey = sActivationId = Number = LicenseKey (azp shows it beside the product id).
	[StandardModule]
	internal sealed class Activation
	{
		private static string m_ProductId = string.Empty;
		private static string m_ActivationKey = string.Empty;

		[DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern bool GetVolumeInformation(string lpRootPathName, StringBuilder lpVolumeNameBuffer, int nVolumeNameSize, ref uint lpVolumeSerialNumber, ref uint lpMaximumComponentLength, ref uint lpFileSystemFlags, StringBuilder lpFileSystemNameBuffer, int nFileSystemNameSize);

		public static string ProductId
		{
			get
			{
				if (Operators.CompareString(m_ProductId, string.Empty, false) == 0)
				{
					m_ProductId = GetProductId();
				}
				return m_ProductId;
			}
			set
			{
				m_ProductId = Strings.Trim(value);
			}
		}

		public static string sProductId
		{
			get
			{
				return ProductId;
			}
			set
			{
				ProductId = value;
			}
		}

		public static string ProductNumber
		{
			get
			{
				return ProductId;
			}
		}

		public static string azm
		{
			get
			{
				return ProductId;
			}
		}

		public static string ActivationKey
		{
			get
			{
				return m_ActivationKey;
			}
			set
			{
				m_ActivationKey = NormalizeKey(value);
			}
		}

		public static string sActivationId
		{
			get
			{
				return ActivationKey;
			}
			set
			{
				ActivationKey = value;
			}
		}

		public static string Number
		{
			get
			{
				return ActivationKey;
			}
			set
			{
				ActivationKey = value;
			}
		}

		public static string LicenseKey
		{
			get
			{
				return ActivationKey;
			}
			set
			{
				ActivationKey = value;
			}
		}

		public static string azp
		{
			get
			{
				return ActivationKey;
			}
		}

		// The build the online request names ("&build=").
		public static string sBuildNumber
		{
			get
			{
				return Conversions.ToString(global::AppGlobals.GetApplication().Info.Version.Build);
			}
		}

		// Serial number of the system drive; throws where it can't be read (callers fall back to azm).
		public static string azr()
		{
			uint iSerial = 0u;
			uint iMaxLength = 0u;
			uint iFlags = 0u;
			string sRoot = Path.GetPathRoot(Environment.SystemDirectory);
			if (!GetVolumeInformation(sRoot, null, 0, ref iSerial, ref iMaxLength, ref iFlags, null, 0))
			{
				throw new Win32Exception(Marshal.GetLastWin32Error());
			}
			return iSerial.ToString("X8");
		}

		// This station's product id: the system drive's serial (or, where it can't be read, nothing)
		// with the machine name, as XXXXX-XXXXX-XXXXX.
		public static string GetProductId()
		{
			string sSerial;
			try
			{
				sSerial = azr();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				sSerial = string.Empty;
				ProjectData.ClearProjectError();
			}
			return FormatId(sSerial + ";" + Environment.MachineName);
		}

		// The station code the online request sends with the product id ("&station=").
		public static string StationRetrieve(string sProductId, string sProductName)
		{
			return FormatId(sProductId + ";" + sProductName + ";" + Environment.UserName);
		}

		// stand-in: the product's key algorithm is not part of this source. No key is computed: the value
		// holds spaces and '<' '>', which no activation key keeps (NormalizeKey), so it equals no entered key.
		public static string ComputeActivationKey(string sProductId, string sProductName)
		{
			return "<no key: the key algorithm is not part of this source>";
		}

		// stand-in: the product's key algorithm and licence service are not part of this source.
		// The decision stands in for them and ALWAYS REFUSES: no saved activation (aActivations, ActivationKey)
		// is valid, no computed key matches an entered one, and no request goes to a licence server
		// (bOnline: there is none to ask), so the product counts as not activated. No key, setting or
		// argument changes that. iOpen stays -1 (no activations open); sDetails gets this station's
		// product id, which FormLicenses shows and the user quotes when asking for a key.
		// bAsk (the Activate button of FormLicenses) shows FormActivation: it asks for the key and refuses it.
		internal static bool IsActivated(string sProduct, Form oOwner, List<string> aActivations, string sLanguage, bool bOnline, bool bAsk, ref int iOpen, ref string sDetails)
		{
			iOpen = -1;
			sDetails = ProductId;
			if (bAsk && global::AppGlobals.GetForms().GetFormActivation().ShowDialog(oOwner) == DialogResult.OK)
			{
				Interaction.MsgBox(global::FormTranslator.Translate(global::StringTable.Get(291753665), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
			}
			return false;
		}

		// An activation key keeps letters, digits and - @ . _ (a key, or a mail/domain name); the rest is dropped.
		private static string NormalizeKey(string sKey)
		{
			StringBuilder sbKey = new StringBuilder();
			foreach (char cKey in Strings.Trim(sKey))
			{
				if (char.IsLetterOrDigit(cKey) || cKey == '-' || cKey == '@' || cKey == '.' || cKey == '_')
				{
					sbKey.Append(cKey);
				}
			}
			return sbKey.ToString();
		}

		// Hash of the text as three groups of five hex digits: XXXXX-XXXXX-XXXXX.
		private static string FormatId(string sText)
		{
			byte[] aHash;
			using (MD5 md5 = MD5.Create())
			{
				aHash = md5.ComputeHash(Encoding.UTF8.GetBytes(sText.ToUpper()));
			}
			string sId = string.Empty;
			for (int i = 0; i <= 7; i = checked(i + 1))
			{
				sId += aHash[i].ToString("X2");
			}
			return Strings.Mid(sId, 1, 5) + "-" + Strings.Mid(sId, 6, 5) + "-" + Strings.Mid(sId, 11, 5);
		}
	}
}
