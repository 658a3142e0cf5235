/*
 * Requests a crafting from a recipe-table record, using the materials at the listed slot numbers.
 * Unlike the fixed-size messages, it carries a variable-length list. Save writes the element count
 * as a 4-byte int in network order and then each short, and Load reads the count back and rebuilds
 * the list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using XDR;

/// <summary>
/// 조합 요청
/// </summary>
public sealed class CG_MAKE_RECIPE_REQ : XDR.IMessage
{
	public CG_MAKE_RECIPE_REQ()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 74156122;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_MAKE_RECIPE_REQ"; }

    private bool bSubMessageFlag;


	public int	m_iRecKey;		//생성할 조합테이블 rec

	public List<short>	m_vecSlot = new List<short>();		//요구재료 슬롯번호

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iRecKey );
			
		// Counts the 4-byte element count that Save writes with BinaryWriter.Write(int). For 3
		// slots the total is the ID and key lengths, plus 4, plus three short lengths.
		nRetLength += 4;
		foreach( short	slot in m_vecSlot )
		{
			nRetLength += XDR.Translator.Serializer.GetShortLength( slot );
		}
		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_iRecKey );
		stream.Write( System.Net.IPAddress.HostToNetworkOrder( m_vecSlot.Count ) );
		foreach (short  slot in m_vecSlot )
		{
			XDR.Translator.Serializer.SaveShort( stream, slot );
		}
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_MAKE_RECIPE_REQ.nMsgID ) 
			{
				throw new XDR.XDRException("CG_MAKE_RECIPE_REQ.Load() - Invalid message identifier");
			}
		}



		m_iRecKey		=	XDR.Translator.Serializer.LoadInt( stream );
		{
		 // Clearing first stops a reused instance from appending the new slots to those from an
		 // earlier Load.
		 m_vecSlot.Clear();
			int vecSlotElementCount = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// A count of zero or below leaves the list empty.
			for( int i = 0; i < vecSlotElementCount; ++i )
			{
				short	Value;
				Value = XDR.Translator.Serializer.LoadShort( stream );
				m_vecSlot.Add( Value);
			}

		}
	}
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
