using System.IO;

namespace XDR
{
    /// <summary>
    /// Base of every XDR-generated message: a request, reply, notice or struct exchanged with the game server.
    /// </summary>
    public abstract class IMessage
    {
        public abstract int GetID();

        public abstract string GetName();

        public abstract int GetLength();

        public abstract void Save(BinaryWriter stream);

        public abstract void Load(BinaryReader stream);

        public abstract void SetSubMessageFlag(bool bSubMessageFlag);

        public abstract bool GetSubMessageFlag();
    }
}
