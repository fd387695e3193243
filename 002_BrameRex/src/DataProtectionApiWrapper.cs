/*
 * Extension methods that protect strings with Windows DPAPI at machine scope. Encrypt turns the
 * UTF-16 bytes into protected bytes returned as Base64, and Decrypt undoes each step with the same
 * entropy and scope.
 */
using System.Security.Cryptography;
using System;
using System.Text;
namespace BrameRex
{
   public static class DataProtectionApiWrapper
   {
      const DataProtectionScope Scope = DataProtectionScope.LocalMachine;
      private static byte[] aditionalEntropy = new byte[5] { 0, 0, 0, 0, 0 };


      public static String Encrypt(this String text)
      {
         // Null and empty input both give "", and Decrypt of "" gives "" again, so null does not
         // round-trip.
         if (text == null) return "";

         if (text == "") return "";

         byte[] plainText = System.Text.Encoding.Unicode.GetBytes(text);

         byte[] cipherBytes = ProtectedData.Protect(plainText, aditionalEntropy, Scope);

         return Convert.ToBase64String(cipherBytes);
      }

      public static String Decrypt(this String cipher)
      {
         if (cipher == null)
            throw new System.ArgumentNullException("cipher");

         if (cipher == "") return "";

         // Malformed Base64 or data that Unprotect rejects lands in the catch and yields "", which
         // callers cannot tell apart from empty input.
         try
         {
            byte[] cipherBytes = Convert.FromBase64String(cipher);

            byte[] plain = ProtectedData.Unprotect(cipherBytes, aditionalEntropy, Scope);

            return Encoding.Unicode.GetString(plain);
         }
         catch (Exception)
         {
            return "";
         }
      }
   }
}
