/*
 * A request with no payload fields: the message consists only of its ID, which identifies the
 * request on its own.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_MATE_SEND_HEART_ALL_REQ : IMessage
{
	public const int nMsgID = 200303626;
	private bool bSubMessageFlag = false;
	



	public CG_MATE_SEND_HEART_ALL_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_SEND_HEART_ALL_REQ";
	}

	public override int GetLength()
	{
		int nSize = 0;
		// With the sub-message flag set, GetLength returns 0 and Save writes nothing, so the
		// message takes no bytes at all.
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		return nSize;
	}

	public override void Save( BinaryWriter stream )
	{
		if ( !this.bSubMessageFlag ) {
			stream.Write( IPAddress.HostToNetworkOrder( nMsgID ));
		}
		
	}

	public override void Load( BinaryReader stream )
	{
		// Load only checks the header. When the flag is set it reads nothing and leaves the stream
		// untouched.
		if ( !this.bSubMessageFlag )
		{
			int nHeaderID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nHeaderID != nMsgID )
			{
				throw new XDRException( "CG_MATE_SEND_HEART_ALL_REQ.Load() - " + 
								  "Invalid message identifier" );
			}
		}
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
