// Stand-in for the USB-to-CAN converter's .NET library VxCAN_DotNET.dll, the converter and the
// CAN-2054C module behind it. No hardware is used: a search finds one simulated USB converter with
// two CAN ports, and on each port's bus sits one simulated CAN-2054C CANopen node.
// Settings (environment variables): CAN2054C_NODE_ID, the node's ID (default 1), and CAN2054C_DI,
// its 8 digital inputs as one byte such as 0x05 (default 0).
// Every call returns 0 for success and non-zero for a failure.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VxCAN_DotNET
{
    public class VxCAN_DotNET
    {
        private const UInt32 OK = 0x00;
        private const UInt32 Fail = 0x01;
        private const string Version = "VxCAN_DotNET stand-in 1.0";

        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly Bus[] buses = { new Bus(), new Bus() };
        private static byte searchProgress = 100;
        private static byte listedPorts = 0;

        // One CAN port of the converter and the CAN-2054C node on its bus.
        private class Bus
        {
            public bool Open;
            public Queue<Frame> Rx = new Queue<Frame>();
            public bool Operational;
            public UInt16 EventTimer;
            public long NextTpdo;
            public byte Outputs;

            public void Put(UInt32 id, byte[] data)
            {
                Rx.Enqueue(new Frame { Id = id, Data = data, TimeStamp = clock.ElapsedMilliseconds });
            }
        }

        private class Frame
        {
            public UInt32 Id;
            public byte[] Data;
            public double TimeStamp;
        }

        // -----[Settings]-------------------------------------------------
        private static byte Setting(string name, byte def)
        {
            string s = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(s))
            {
                return def;
            }
            return Convert.ToByte(s, s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? 16 : 10);
        }

        private static Bus Opened(byte port)
        {
            return (port < listedPorts && buses[port].Open) ? buses[port] : null;
        }

        // -----[Get_DLL_Version]------------------------------------------
        public static UInt32 VxCAN_DLL_Ver(char[] pVer)
        {
            Version.CopyTo(0, pVer, 0, Version.Length);
            return OK;
        }

        // -----[Search_Module]--------------------------------------------
        public static UInt32 VxCAN_SearchCANModule()
        {
            searchProgress = 0;
            return OK;
        }

        public static UInt32 VxCAN_IsSearchCANModuleOK(ref byte pState)
        {
            if (searchProgress < 100)
            {
                searchProgress += 10;
                if (searchProgress == 100)
                {
                    listedPorts = (byte)buses.Length;
                }
            }
            pState = searchProgress;
            return OK;
        }

        // -----[Get_CAN_List]---------------------------------------------
        public static UInt32 VxCAN_TotalCANPort(ref byte pTotalPort, UInt32[] pNameIDList, UInt32[] pIDList, UInt32[] pCOMPortBaudRate, string[] pNameStr, string[] pVerStr, byte[] pLocalPortIDList)
        {
            pTotalPort = listedPorts;
            for (int i = 0; i < listedPorts; i++)
            {
                pNameIDList[i] = 0x01;
                pIDList[i] = 0x01;
                // A USB converter has no COM port baud rate.
                pCOMPortBaudRate[i] = 0xFFFFFFFF;
                pNameStr[i] = "USB-CAN converter (simulated)";
                pVerStr[i] = Version;
                pLocalPortIDList[i] = (byte)(i + 1);
            }
            return OK;
        }

        // -----[Open_CAN]-------------------------------------------------
        public static UInt32 VxCAN_OpenCAN(byte port, UInt32 baudRate)
        {
            if (port >= listedPorts || buses[port].Open)
            {
                return Fail;
            }
            buses[port].Open = true;
            buses[port].Rx.Clear();
            return OK;
        }

        // -----[Close_CAN]------------------------------------------------
        public static UInt32 VxCAN_CloseCAN(byte port)
        {
            Bus bus = Opened(port);
            if (bus == null)
            {
                return Fail;
            }
            bus.Open = false;
            return OK;
        }

        public static UInt32 VxCAN_ClearRxBuffer(byte port)
        {
            Bus bus = Opened(port);
            if (bus == null)
            {
                return Fail;
            }
            bus.Rx.Clear();
            return OK;
        }

        // Send puts each frame on the bus at once, so the transmit buffer is always empty.
        public static UInt32 VxCAN_ClearTxBuffer(byte port)
        {
            return Opened(port) == null ? Fail : OK;
        }

        // -----[Reset_CAN]------------------------------------------------
        // Resets the port's controller: both buffers are emptied, the port stays open and the
        // node keeps its state. The transmit buffer is always empty already.
        public static UInt32 VxCAN_ResetCAN(byte port)
        {
            return VxCAN_ClearRxBuffer(port);
        }

        // -----[Get_CAN_Status]-------------------------------------------
        public static UInt32 VxCAN_CANStatus(byte port, ref UInt32 pModuleStatus, ref UInt32 pCANStatus)
        {
            Bus bus = Opened(port);
            if (bus == null)
            {
                return Fail;
            }
            SendDueTpdo(bus);
            pModuleStatus = 0;
            // Bit 0: a frame waits in the receive buffer. Bit 2: the transmit buffer is free.
            pCANStatus = (bus.Rx.Count > 0 ? 0x01u : 0x00u) | 0x04u;
            return OK;
        }

        // -----[Send]-----------------------------------------------------
        public static UInt32 VxCAN_Send(byte port, UInt32 id, byte channel, byte eff, byte len, byte[] data)
        {
            Bus bus = Opened(port);
            if (bus == null || len > 8)
            {
                return Fail;
            }
            NodeReceive(bus, id, len, data);
            return OK;
        }

        // -----[Receive]--------------------------------------------------
        public static UInt32 VxCAN_Receive(byte port, ref UInt32 id, ref byte len, ref byte eff, ref byte rtr, byte[] data, ref double timeStamp)
        {
            Bus bus = Opened(port);
            if (bus == null)
            {
                return Fail;
            }
            SendDueTpdo(bus);
            if (bus.Rx.Count == 0)
            {
                return Fail;
            }
            Frame frame = bus.Rx.Dequeue();
            id = frame.Id;
            len = (byte)frame.Data.Length;
            eff = 0;
            rtr = 0;
            frame.Data.CopyTo(data, 0);
            timeStamp = frame.TimeStamp;
            return OK;
        }

        // -----[CAN-2054C_Node]-------------------------------------------
        // The node answers NMT start and the SDO requests for the TPDO1 event timer (0x1800 sub 5)
        // and the outputs (0x6200 sub 1). Frames to other IDs go unanswered.
        private static void NodeReceive(Bus bus, UInt32 id, byte len, byte[] data)
        {
            UInt32 node_id = Setting("CAN2054C_NODE_ID", 1);

            if (id == 0x000 && len >= 2 && data[0] == 0x01 && (data[1] == node_id || data[1] == 0))
            {
                bus.Operational = true;
                bus.NextTpdo = clock.ElapsedMilliseconds + bus.EventTimer;
            }
            else if (id == 0x600 + node_id && len == 8)
            {
                UInt16 index = (UInt16)(data[1] | data[2] << 8);
                byte[] answer = { 0x60, data[1], data[2], data[3], 0x00, 0x00, 0x00, 0x00 };

                if (data[0] == 0x2B && index == 0x1800 && data[3] == 0x05)
                {
                    bus.EventTimer = (UInt16)(data[4] | data[5] << 8);
                    bus.NextTpdo = clock.ElapsedMilliseconds + bus.EventTimer;
                }
                else if (data[0] == 0x2F && index == 0x6200 && data[3] == 0x01)
                {
                    bus.Outputs = data[4];
                }
                else if (data[0] == 0x40 && index == 0x6200 && data[3] == 0x01)
                {
                    answer[0] = 0x4F;
                    answer[4] = bus.Outputs;
                }
                else
                {
                    return;
                }
                bus.Put(0x580 + node_id, answer);
            }
        }

        // TPDO1: the 8 inputs, once per event timer period while the node is operational.
        private static void SendDueTpdo(Bus bus)
        {
            long now = clock.ElapsedMilliseconds;
            if (bus.Operational && bus.EventTimer != 0 && now >= bus.NextTpdo)
            {
                bus.Put(0x180 + (UInt32)Setting("CAN2054C_NODE_ID", 1), new byte[] { Setting("CAN2054C_DI", 0) });
                bus.NextTpdo = now + bus.EventTimer;
            }
        }
    }
}
