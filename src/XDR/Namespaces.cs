// Namespaces that generated messages name in a using directive without using anything from them.

namespace XDR.Network
{
}

namespace XDR.VirtualType
{
}

namespace ProtoMessage
{
}
