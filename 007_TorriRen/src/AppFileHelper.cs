using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

// Paths of the editor, the robot simulator address, and the text helpers (crypt, compress, parse)
// that the forms call. A VB module: every member is shared.
[StandardModule]
internal sealed class AppFileHelper
{
  // Set by "/CALL:INSTANCE": the editor was started by another program (no single instance).
  public static bool IsInitialized;

  // Robot simulator host ("/CALL:AXIS:", FormSocket host box, config RobSimIp).
  public static string ProductFolderName = StringTable.axp(291656451);

  // Robot simulator port ("/SEL:", FormSocket port box, config RobSimPort).
  public static string VendorFolderName = StringTable.axp(291656467);

  public static string StartupPath = Application.StartupPath;

  public static string LocalAppDataRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), AppFolderName);

  public static string AppDataRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppFolderName);

  private const string AppFolderName = "TorriRen";

  private const string CryptPassphrase = "TorriRen.KrlEditor";

  private static readonly byte[] CryptSalt = new byte[] { 84, 111, 114, 114, 105, 82, 101, 110, 45, 75, 82, 76 };

  internal static void InitializePaths()
  {
    StartupPath = Application.StartupPath;
    LocalAppDataRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), AppFolderName);
    AppDataRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppFolderName);
    try
    {
      if (!Directory.Exists(LocalAppDataRoot))
        Directory.CreateDirectory(LocalAppDataRoot);
      if (!Directory.Exists(AppDataRoot))
        Directory.CreateDirectory(AppDataRoot);
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
    }
  }

  // Deletes a folder with all files and sub folders (write protection is removed first).
  internal static void DeleteDirectoryTree(string path)
  {
    if (!Directory.Exists(path))
      return;
    string[] files = Directory.GetFiles(path);
    int index = 0;
    while (index < files.Length)
    {
      File.SetAttributes(files[index], FileAttributes.Normal);
      File.Delete(files[index]);
      index = checked(index + 1);
    }
    string[] directories = Directory.GetDirectories(path);
    index = 0;
    while (index < directories.Length)
    {
      DeleteDirectoryTree(directories[index]);
      index = checked(index + 1);
    }
    Directory.Delete(path, false);
  }

  // The code part of a KRL line: everything before the first ';' that is not inside a string.
  internal static string GetBeforeSeparator(string line)
  {
    if (line == null)
      return string.Empty;
    bool inString = false;
    int index = 0;
    while (index < line.Length)
    {
      char c = line[index];
      if (c == '"')
        inString = !inString;
      else if (c == ';' && !inString)
        return line.Substring(0, index);
      index = checked(index + 1);
    }
    return line;
  }

  // The text between startText and endText (to the end of the line when endText is missing).
  internal static string ExtractBetween(string text, string startText, string endText, StringComparison comparison)
  {
    if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(startText))
      return string.Empty;
    int start = text.IndexOf(startText, comparison);
    if (start < 0)
      return string.Empty;
    start = checked(start + startText.Length);
    int end = string.IsNullOrEmpty(endText) ? -1 : text.IndexOf(endText, start, comparison);
    if (end < 0)
      return text.Substring(start).Trim();
    return text.Substring(start, checked(end - start)).Trim();
  }

  internal static int CountOccurrences(string text, string part)
  {
    if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(part))
      return 0;
    int count = 0;
    int index = text.IndexOf(part, StringComparison.Ordinal);
    while (index >= 0)
    {
      count = checked(count + 1);
      index = text.IndexOf(part, checked(index + part.Length), StringComparison.Ordinal);
    }
    return count;
  }

  // The description of a file: the first line with the description marker (as FormMain.LoadFile reads it).
  internal static string ReadFirstMatchingLine(string fileName)
  {
    try
    {
      if (!File.Exists(fileName))
        return string.Empty;
      string marker = StringTable.axp(291718628);
      foreach (string line in File.ReadAllLines(fileName, Encoding.Default))
      {
        if (Strings.InStr(line, marker, CompareMethod.Text) > 0)
          return Strings.Replace(line, marker, string.Empty, 1, -1, CompareMethod.Text).Trim();
      }
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
    }
    return string.Empty;
  }

  // Reverses a character shift by the key: every character minus the key character at its place.
  internal static string ShiftDecode(string text, string key)
  {
    if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(key))
      return text;
    StringBuilder result = new StringBuilder(text.Length);
    int index = 0;
    while (index < text.Length)
    {
      int code = checked((int)text[index] - (int)key[index % key.Length]);
      if (code < 0)
        code = checked(code + 65536);
      result.Append((char)code);
      index = checked(index + 1);
    }
    return result.ToString();
  }

  // AES with key and IV derived from the passphrase (Rfc2898DeriveBytes); the same text gives the same Base64 text.
  internal static string EncryptWithPassphrase(string text)
  {
    if (string.IsNullOrEmpty(text))
      return string.Empty;
    using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(CryptPassphrase, CryptSalt, 1000))
    using (Aes aes = Aes.Create())
    {
      aes.Key = derive.GetBytes(32);
      aes.IV = derive.GetBytes(16);
      byte[] data = Encoding.UTF8.GetBytes(text);
      using (ICryptoTransform encryptor = aes.CreateEncryptor())
        return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
    }
  }

  // Inverse of EncryptWithPassphrase; text that is not such a cipher text comes back unchanged.
  internal static string DecryptWithPassphrase(string text)
  {
    if (string.IsNullOrEmpty(text))
      return string.Empty;
    try
    {
      byte[] data = Convert.FromBase64String(text.Trim());
      using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(CryptPassphrase, CryptSalt, 1000))
      using (Aes aes = Aes.Create())
      {
        aes.Key = derive.GetBytes(32);
        aes.IV = derive.GetBytes(16);
        using (ICryptoTransform decryptor = aes.CreateDecryptor())
          return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
      }
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
    }
    return text;
  }

  // AES with a key derived from the passphrase and a random IV put in front of the data (Base64).
  internal static string EncryptWithAes(string text)
  {
    using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(CryptPassphrase, CryptSalt, 1000))
    using (Aes aes = Aes.Create())
    {
      aes.Key = derive.GetBytes(32);
      aes.GenerateIV();
      byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
      using (ICryptoTransform encryptor = aes.CreateEncryptor())
      {
        byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
        byte[] result = new byte[checked(aes.IV.Length + cipher.Length)];
        Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
        Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
        return Convert.ToBase64String(result);
      }
    }
  }

  // GZip, then Base64.
  internal static string CompressToBase64(string text)
  {
    byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
    using (MemoryStream output = new MemoryStream())
    {
      using (GZipStream zip = new GZipStream(output, CompressionMode.Compress, true))
        zip.Write(data, 0, data.Length);
      return Convert.ToBase64String(output.ToArray());
    }
  }

  // Base64, then GUnzip; text that is not such data comes back unchanged.
  internal static string DecompressFromBase64(string text)
  {
    if (string.IsNullOrEmpty(text))
      return string.Empty;
    try
    {
      byte[] data = Convert.FromBase64String(text.Trim());
      using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
      using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
        return reader.ReadToEnd();
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
    }
    return text;
  }
}
