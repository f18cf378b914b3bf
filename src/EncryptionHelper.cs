/*
 * Encrypts and decrypts strings with DES and produces salted MD5 hex digests. A constructor picks
 * one of two built-in key strings through InitKey and stores it in encryptionKey. EncryptString
 * and DecryptString both pass that key to the private Encrypt and Decrypt. Ciphertext travels as a
 * hex string. Each public method catches all exceptions and returns an empty string instead of
 * throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace TelnoRio
{
    public class EncryptionHelper
    {
        //定义默认密钥 KeyA
        string encryptionKeyA = "KEY_A_PH";
        //定义密钥 KeyB
        string encryptionKeyB = "KEY_B_PH";
        
        //md5 的头
        string md5Begin = "begin";
        //md5 的尾
        string md5End = "end";
        //加解密密钥
        string encryptionKey = String.Empty;
        public EncryptionHelper()
        {
            InitKey(EncryptionKeyEnum.KeyA);
        }
        public EncryptionHelper(EncryptionKeyEnum key)
        {
            InitKey(key);
        }
        /// <summary>
        /// A value outside KeyA and KeyB matches no case, so encryptionKey keeps its field
        /// initializer.
        /// </summary>
        void InitKey( EncryptionKeyEnum key = EncryptionKeyEnum.KeyA)
        {
            switch (key)
            { 
            case EncryptionKeyEnum.KeyA:
                this.encryptionKey = this.encryptionKeyA;
                break;
            case EncryptionKeyEnum.KeyB:
                this.encryptionKey = this.encryptionKeyB;
                break;
            }
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str">需要加密的字符串</param>
        /// <returns></returns>
        public string EncryptString(string str)
        {
            return Encrypt(str, this.encryptionKey);
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="str">需要解密的字符串</param>
        /// <returns></returns>
        public string DecryptString(string str)
        {
            // Expects the hex text EncryptString produced with the same key; malformed hex, or a
            // wrong key that spoils the padding, gives an empty result.
            return Decrypt(str, this.encryptionKey);
        }
        /// <summary>
        /// 根据密钥获取MD5信息
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetMD5String(string str)
        {
            try
            {
                // The digest is salted with the fixed md5Begin and md5End fields, not with the
                // selected key, so KeyA and KeyB instances hash alike. A null input concatenates
                // as empty.
                str = md5Begin + str + md5End; //增加 md5 的头头和尾尾
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] md5sb = null;
                // The hash runs over UTF-16 bytes, so it differs from a digest of the same text in
                // UTF-8.
                byte[] bb = Encoding.Unicode.GetBytes(str);
                md5sb = md5.ComputeHash(bb);
                string md5String = string.Empty;
                foreach (byte b in md5sb)
                {
                    // Each of the 16 hash bytes becomes two lowercase hex digits, giving 32
                    // characters.
                    md5String += b.ToString("x2");
                }
 
                return md5String;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str">要加密的字符串</param>
        /// <param name="sKey">密钥（8字节）</param>
        /// <returns></returns>
        private string Encrypt(string str, string sKey)
        {
            try
            {
                //定义加密服务
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
                //将明文编码成字节流
                byte[] bytesInput = Encoding.Default.GetBytes(str);
                //将密钥转成字节流
                desProvider.Key = Encoding.ASCII.GetBytes(sKey);
                // The key string's ASCII bytes serve as both key and IV. DES accepts only 8-byte
                // keys, so a key of any other length throws here and the method returns empty.
                desProvider.IV = Encoding.ASCII.GetBytes(sKey);
                //把转换到这个变为为一个单独的
                MemoryStream memStream = new MemoryStream();
                //加密的数据流
                CryptoStream cyStream = new CryptoStream(memStream, desProvider.CreateEncryptor(),
                    CryptoStreamMode.Write);
                cyStream.Write(bytesInput, 0, bytesInput.Length);
                // FlushFinalBlock writes the padded last block. With the default PKCS7 padding, 5
                // input bytes become one 8-byte block and exactly 8 bytes become two.
                cyStream.FlushFinalBlock();
                StringBuilder sb = new StringBuilder();
                foreach (byte b in memStream.ToArray())
                {
                    // Each byte is written as two uppercase hex digits, so one 8-byte block yields
                    // 16 characters; Decrypt reverses this pairing.
                    sb.AppendFormat("{0:X2}", b);
                }
                sb.ToString();
                return sb.ToString();
            }
            catch
            {

                return string.Empty;
            }
            
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="pToDecrypt">要解密的字符串</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        private string Decrypt(string pToDecrypt, string sKey)
        {

            try
            {
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();

                //将转换为字节
                byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    // Each character pair is parsed as one base-16 byte, so "3F" becomes 63.
                    // Integer halving drops a trailing odd character, and a non-hex pair throws
                    // into the catch.
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }

                //定义加密服务
                desProvider.Key = Encoding.ASCII.GetBytes(sKey);
                desProvider.IV = Encoding.ASCII.GetBytes(sKey);
                //通过提供适用于字节
                MemoryStream memStream = new MemoryStream();
                //与解密数据加入到数据流
                CryptoStream crypStream = new CryptoStream(memStream, desProvider.CreateDecryptor(),
                CryptoStreamMode.Write);
                crypStream.Write(inputByteArray, 0, inputByteArray.Length);
                // Removes the padding and throws when it is invalid, which leads to the
                // empty-string return.
                crypStream.FlushFinalBlock();

                StringBuilder sb = new StringBuilder();
              
                // Encrypt also uses Encoding.Default, so text round-trips only when both run under
                // the same system code page.
                return Encoding.Default.GetString(memStream.ToArray());
            }
            catch
            {

                return string.Empty;
            }

            
        }
    }

    

    /// <summary>
    /// 加密密钥的枚举
    /// </summary>
    public enum EncryptionKeyEnum
    {
        /// <summary>
        /// 演示版的密钥
        /// </summary>
        KeyA,
        /// <summary>
        /// 试用版的密钥
        /// </summary>
        KeyB
       
    }
}
