/*
 * Pairs an integer record key with a 64-bit damage value and encodes them after an optional
 * big-endian message ID. Load reads them back in the same order, and GetLength sums the matching
 * sizes. CG_BOSS_RAID_INFO_NTF creates one of these for each entry in its damage list.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class sHeroDamage : IMessage
{
	public const int nMsgID = 82407882;
	public int m_iHeroRecKey;
	/// <summary>
	/// This field is 64-bit, so it is written and sized with the long helpers rather than the int
	/// ones.
	/// </summary>
	public long m_i64Damage;
    private bool bSubMessageFlag;

    public sHeroDamage() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "sHeroDamage";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_iHeroRecKey);
        nLength += Serializer.GetLongLength(m_i64Damage);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, m_iHeroRecKey);
        Serializer.SaveLong(stream, m_i64Damage);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            // A wrong ID throws XDRException before either field is read.
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("sHeroDamage.Load() - Invalid message identifier");
            }
        }
        m_iHeroRecKey = Serializer.LoadInt(stream);
        m_i64Damage = Serializer.LoadLong(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
