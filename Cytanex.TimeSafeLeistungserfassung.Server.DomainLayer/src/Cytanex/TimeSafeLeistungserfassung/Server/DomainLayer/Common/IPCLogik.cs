/*
 * Lets processes on one machine pass text messages to each other through .NET Remoting over a
 * named pipe. The receiving process calls ErstelleIpcChannel, which registers the pipe, publishes
 * RemoteObjekt as a singleton and stores the message handler in a static field. A sending process
 * calls ErzeugeIpcClient once and then SendeNachricht, which runs that handler in the receiving
 * process and returns its result. ExististiertBereitsEinIpcChannel tests whether a pipe of that
 * name already exists.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Common
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Linq;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Ipc;
	using System.Runtime.Serialization.Formatters;
	using System.Security.Principal;

	public class IPCLogik
	{
		private const string mObjektName = "RemoteObject.rem";

		public static bool ExististiertBereitsEinIpcChannel(string pKanalName)
		{
			// Searches the local pipe namespace using the name as a file search pattern, so
			// wildcard characters in it would match other pipes.
			return Directory.GetFiles(@"\\.\pipe\", pKanalName).Any();
		}

		public static void ErzeugeIpcClient(string pKanalName)
		{
			ChannelServices.RegisterChannel(new IpcChannel(), true);

			// After this registration, constructing RemoteObjekt in this process yields a proxy to
			// the receiving process's object.
			RemotingConfiguration.RegisterWellKnownClientType(typeof (RemoteObjekt), @"ipc://" + pKanalName + @"/RemoteObject.rem");
		}

		public static bool SendeNachricht(string pNachricht)
		{
			var lRemoteObjekt = new RemoteObjekt();

			return lRemoteObjekt.SendeNachricht(pNachricht);
		}

		/// <summary>
		/// Siehe https://msdn.microsoft.com/en-us/library/75kb96y1(v=vs.110).aspx
		/// </summary>
		public static void ErstelleIpcChannel(Func<string, bool> pBehandleNachricht, string pKanalName)
		{
			// authorizedGroup is set to the account running this process, so only that account may
			// connect to the pipe.
			var lEigenschaften = new Hashtable
			{
				["portName"] = pKanalName,
				["authorizedGroup"] = WindowsIdentity.GetCurrent().Name
			};
			var lServerProvider = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Low };

			ChannelServices.RegisterChannel(new IpcChannel(lEigenschaften, new BinaryClientFormatterSinkProvider(), lServerProvider), true);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof (RemoteObjekt), mObjektName, WellKnownObjectMode.Singleton);
			// Constructed only to set the static handler. The remoting singleton, built later
			// through the parameterless constructor, reads that same field.
			new RemoteObjekt(pBehandleNachricht);
		}

		public class RemoteObjekt : MarshalByRefObject
		{
			private static Func<string, bool> mBehandleNachricht;

			public RemoteObjekt()
			{
			}

			public RemoteObjekt(Func<string, bool> pBehandleNachricht)
			{
				mBehandleNachricht = pBehandleNachricht;
			}
			
			public bool SendeNachricht(string pNachricht)
			{
				// If no handler was stored in this process, the null result makes .Value throw
				// InvalidOperationException.
				bool? lErfolg = mBehandleNachricht?.Invoke(pNachricht);

				return lErfolg.Value;
			}
		}
	}
}
