/*
 * Contract for writing messages to the exposed Stream, with one Write overload for each of five
 * message types.
 */
using System.IO;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Vellerel.EVVAVEX.GreProtobuf
{
	public interface IGreMessageWriter : System.IDisposable
	{
		Stream Stream { get; }

		void Write(AnyMessage msg);
		void Write(ServerToGREMessage msg);
		void Write(GREToServerMessage msg);
		void Write(ClientToGREMessage msg);
		void Write(GREToClientMessage msg);
	}
}
