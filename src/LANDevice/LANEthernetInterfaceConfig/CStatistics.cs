/*
 * Carries the traffic counters of a LAN Ethernet interface as filled by GetStatistics: bytes and
 * packets sent and received. GetStatistics creates a new instance on each successful call and sets
 * all four counters from the router's reply, parsed as unsigned 32-bit numbers. The class itself
 * only stores the values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANEthernetInterfaceConfig
{
	/// <summary>
	/// <para>Klasse für LANDevice.LANEthernetInterfaceConfig.StatisticsResponse</para>
	/// </summary>
	public sealed class CStatistics : IDisposable
	{
		/// <summary>
		/// <para>Konstruktor für Klasse LANDevice.LANEthernetInterfaceConfig.StatisticsResponse</para>
		/// </summary>
		public CStatistics() : base()
		{
		}

		#region Properties
		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.StatisticsResponse.NewBytesSent</para>
		/// </summary>
		[Category("NewStatistics")]
		[DefaultValue("")]
		public uint NewBytesSent
		{
			// GetStatistics parses this with Convert.ToUInt32, so the counter spans 0 to
			// 4294967295; a reply above that throws during parsing and the call reports
			// ACTIONRESULT_CLIENTEXCEPTION instead.
			get
			{
				return _NewBytesSent;
			}
			set
			{
				_NewBytesSent = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.StatisticsResponse.NewBytesReceived</para>
		/// </summary>
		[Category("NewStatistics")]
		[DefaultValue("")]
		public uint NewBytesReceived
		{
			get
			{
				return _NewBytesReceived;
			}
			set
			{
				_NewBytesReceived = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.StatisticsResponse.NewPacketsSent</para>
		/// </summary>
		[Category("NewStatistics")]
		[DefaultValue("")]
		public uint NewPacketsSent
		{
			get
			{
				return _NewPacketsSent;
			}
			set
			{
				_NewPacketsSent = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.StatisticsResponse.NewPacketsReceived</para>
		/// </summary>
		[Category("NewStatistics")]
		[DefaultValue("")]
		public uint NewPacketsReceived
		{
			// Like the other counters, stored as received with no check against the byte counts.
			get
			{
				return _NewPacketsReceived;
			}
			set
			{
				_NewPacketsReceived = value;
			}
		}

		#endregion

		#region Private Declarations for Properties
		/// <summary>
		/// All four counters read 0 until GetStatistics fills them, so a zero may also mean the
		/// instance was never filled.
		/// </summary>
		private uint		_NewBytesSent;
		private uint		_NewBytesReceived;
		private uint		_NewPacketsSent;
		private uint		_NewPacketsReceived;

		#endregion
		#region Dispose-Code
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		private void ReleaseManaged() 
		{
		}
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing)
				ReleaseManaged();
		}
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		public void Dispose()
		{
			// Dispose(true) runs the release step and SuppressFinalize stops the runtime from
			// finalizing the object; the counters are left as they were.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
