/*
 * Reads and writes one Connection XML element. It holds a server id, a user id and a save-password
 * flag. Only when that flag is set does it also hold the user password, encrypted with DesCrypto
 * under PasswordKey and MindWikiConstants.PasswordIv. The two code constructors assign a fresh
 * GUID string as Id. The XML constructor hands the node to the base constructor and does not
 * generate an Id. LoadFromXmlNode and SaveToXmlNode use the same attribute names: Id, ServerId,
 * UserId, SaveUserPassword and UserPassword.
 */
using System;
using System.Xml;

using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.Xml;
using IXVIVAN.Cryptography;

namespace IXVIVAN.MindWiki.Config
{
	public class ConnectionElement : BaseXmlConfigElement
	{
		/// <summary>
		/// The same key and IV are used both to encrypt and to decrypt. Changing either one means
		/// passwords already stored in a config no longer decrypt to their original value.
		/// </summary>
		private const String PasswordKey = "KEY_HERE";

		private String m_id;
		public String Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		private String m_serverId;
		public String ServerId
		{
			get { return m_serverId; }
			set { m_serverId = value; }
		}
		private String m_userId;
		public String UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}
		private Boolean m_saveUserPassword;
		public Boolean SaveUserPassword
		{
			get { return m_saveUserPassword; }
			set { m_saveUserPassword = value; }
		}
		private String m_userPassword;
		public String UserPassword
		{
			get { return m_userPassword; }
			set { m_userPassword = value; }
		}

		public ConnectionElement()
		{
			GenerateId();
		}
		public ConnectionElement(String serverId, String userId,
			Boolean saveUserPassword, String userPassword)
		{
			GenerateId();
			m_serverId = serverId;
			m_userId = userId;
			m_saveUserPassword = saveUserPassword;
			m_userPassword = userPassword;
		}
		public ConnectionElement(XmlDocumenter xd, XmlNode xmlNode) : base(xd, xmlNode) {}

		private void GenerateId()
		{
			m_id = Guid.NewGuid().ToString();
		}

		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_id = xd.GetAttribute(xmlNode, "Id");
			m_serverId = xd.GetAttribute(xmlNode, "ServerId");
			m_userId = xd.GetAttribute(xmlNode, "UserId");
			m_saveUserPassword = xd.GetBooleanAttribute(xmlNode, "SaveUserPassword");
			// When the flag is false the UserPassword attribute is not read. m_userPassword keeps
			// whatever it held before, which is null on a newly built element.
			if (m_saveUserPassword)
			{
				m_userPassword = DesCrypto.DecryptPasswd(xd.GetAttribute(xmlNode, "UserPassword"), PasswordKey, MindWikiConstants.PasswordIv);
			}
		}

		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			XmlNode connXmlNode = xd.AppendChild(parentXmlNode, "Connection");
			xd.AppendAttribute(connXmlNode, "Id", m_id);
			xd.AppendAttribute(connXmlNode, "ServerId", m_serverId);
			xd.AppendAttribute(connXmlNode, "UserId", m_userId);
			xd.AppendAttribute(connXmlNode, "SaveUserPassword", m_saveUserPassword.ToString());
			// The password attribute is written only when the flag is set, so with the option off
			// no password reaches the XML at all.
			if (m_saveUserPassword)
			{
				xd.AppendAttribute(connXmlNode, "UserPassword", DesCrypto.EncryptPasswd(m_userPassword, PasswordKey, MindWikiConstants.PasswordIv));
			}

			return connXmlNode;
		}
	}

}
