// ================================================================================
// XDR GENERATOR v3.8.0.2.
//
// (Auto generated - do not modify for the changes will be gone.)
// ================================================================================
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

/*
[프로토콜] CG_TEST_PACKET_RET
[코멘트]

[형식]
int m_Test
char m_Test[256]
list<int m_Test>
*/

/// <summary>
/// CG_TEST_PACKET_RET Message.
/// </summary>
public sealed class CG_TEST_PACKET_RET : IMessage
{
	/// <summary>
	/// Load checks this against the first four big-endian bytes, so the peer must use the same
	/// value.
	/// </summary>
	public const int nMsgID = 228504634;

	/// <summary>
	/// GetLength, Save and Load all encode this as utf-8. The three encoding names must stay
	/// identical, or the length and the bytes disagree.
	/// </summary>
	public string m_strTest;
	public LinkedList<Int32> m_listTest = new LinkedList<Int32>();

	/// <summary>
	/// Constructor.
	/// </summary>
	public CG_TEST_PACKET_RET()
	{
		bSubMessageFlag = false;
	}

	/// <summary>
	/// Return nMsgID
	/// </summary>
	public override int GetID()
	{
		return nMsgID;
	}
	
	/// <summary>
	/// Return this message name.
	/// </summary>
	public override string GetName()
	{
		return "CG_TEST_PACKET_RET";
	}

	/// <summary>
	/// Return the byte length of this message.
	/// </summary>
	public override int GetLength()
	{		
		int iLength = 0;
	
		if (!bSubMessageFlag) {
			iLength += Serializer.GetIntLength(nMsgID);
		}
		// The list count is written with stream.Write(int), which is always four bytes, so it is
		// counted as a literal 4 rather than through GetIntLength.
		iLength += 4;
		foreach (Int32 m_listTestItem in m_listTest) {
			iLength += Serializer.GetIntLength(m_listTestItem);
		}
	
		iLength += Serializer.GetStringLength(m_strTest, "utf-8");
		
		return iLength;
	}

	/// <summary>
	/// Save this object into binary stream.
	/// </summary>
	/// <param name="stream">The stream shoud seek to the begin of message
	///						position.</param>
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) {
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// The wire order is the count, then the items, then m_strTest. Load reads in the same
		// order, so the string must stay after the list.
		stream.Write(IPAddress.HostToNetworkOrder(m_listTest.Count));
		foreach (Int32 m_listTestItem in m_listTest) {
			Serializer.SaveInt(stream, m_listTestItem);
		}
	
		Serializer.SaveString(stream, m_strTest, "utf-8");
		
	
	}
		
	/// <summary>
	/// Load the data in the stream and construct this object.
	/// </summary>
	/// <param name="stream">The stream shoud seek to the begin
	///						of message position.</param>
	public override void Load(BinaryReader stream)
	{		
		/* Message identifier can be loaded for use of message
		 * factory to create this object. but, we check it twice.
		 */
		if (!bSubMessageFlag) {
			int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (iMsgID != nMsgID) {
				throw new XDRException("CG_TEST_PACKET_RET.Load() - Invalid message identifier");
			}
		}		

		// The list is cleared first, so reloading a reused instance replaces the earlier items
		// instead of appending to them.
		m_listTest.Clear();
		// The count is read raw in big-endian order, like the id. A zero or negative count reads
		// no items and goes straight to the string.
		int m_listTestSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < m_listTestSize; i++) {
			Int32 m_listTestItem = Serializer.LoadInt(stream);
			m_listTest.AddLast(m_listTestItem);
		}

		m_strTest = Serializer.LoadString(stream, "utf-8");

	}

	private bool bSubMessageFlag 	= false;

	/// <summary>
	/// Set Sub Message Flag
	/// </summary>
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}
	/// <summary>
	/// Get Sub Message Flag
	/// </summary>
	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}	
}
