/*
 * Plugs SimpleAES into .NET protected configuration. Encrypt turns a config node's XML into
 * encrypted text wrapped in an EncryptedData element. Decrypt reverses this by decrypting that
 * element's text and parsing the result back into a node.
 */
using System.Configuration;
using System.Xml;

namespace JaldaLia.Common
{
	internal class CustomCryptoProvider : ProtectedConfigurationProvider
	{
		private string EncryptString(string encryptValue)
		{
			var encryptionService = new SimpleAES();
			return encryptionService.EncryptToString(encryptValue);

		}
		private string DecryptString(string decryptValue)
		{
			var encryptionService = new SimpleAES();
			return encryptionService.DecryptString(decryptValue);
		}

		public override XmlNode Decrypt(XmlNode encryptedNode)
		{
			var decrypted = DecryptString(encryptedNode.InnerText);

			var xmlDoc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };

			xmlDoc.LoadXml(decrypted);
			return xmlDoc.DocumentElement;
		}

		public override XmlNode Encrypt(XmlNode node)
		{
			var encrypted = EncryptString(node.OuterXml);

			var xmlDoc = new XmlDocument { PreserveWhitespace = true };

			// The encrypted text is inserted without escaping, and Decrypt reads it back through
			// InnerText.
			xmlDoc.LoadXml("<EncryptedData>" + encrypted + "</EncryptedData>");
			return xmlDoc.DocumentElement;
		}
	}
}
