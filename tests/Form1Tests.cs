/*
 * Drives a shown Form1 by clicking its private controls, read by reflection, against the simulated
 * converter and CAN-2054C nodes in VxCAN_DotNET. Each test gets a fresh shown form, and Dispose
 * stops and closes its port afterwards. Click presses a button while a 50 ms WinForms timer
 * gathers and closes the message boxes the click shows, so a waiting box can't stall it. Open
 * chains the search, list, row and node-ID steps needed before a port opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The stand-in's converter and nodes are shared, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CAN_2054C_demo.Tests
{
    // Each test clicks the buttons of a shown Form1, with the stand-in in stubs/ behind it.
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            Click("Btn_SendStopMsg");
            Click("Btn_CloseCAN");
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            // GetField returns null for an unknown name, and the call then throws a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Clicks a button and returns the texts of the message boxes it showed, closing each one.
        private List<string> Click(string button)
        {
            List<string> texts = new List<string>();
            // The timer ticks only while messages are pumped, which happens inside the message
            // box's loop during the click.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The forms are copied to a list because closing one changes OpenForms during
                    // the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            // Trailing NUL characters are dropped so the texts compare equal to
                            // plain strings.
                            texts.Add(((string)text.GetValue(box)).TrimEnd('\0'));
                            box.Close();
                        }
                    }
                };
                timer.Start();
                Get<Button>(button).PerformClick();
            }
            return texts;
        }

        private static void Wait(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the form's timers and handlers run; Thread.Sleep alone would freeze
            // them.
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Steps 1 to 4: search, list the ports, open the given row's port and pick node ID 1.
        private List<string> Open(int row)
        {
            Click("Btn_SearchModule");
            Click("Btn_GetModuleList");
            DataGridView grid = Get<DataGridView>("dataGridView1");
            // Row i lists port i, so the row picks which port opens.
            grid.CurrentCell = grid[0, row];
            Get<ComboBox>("comboBox3").SelectedIndex = 0;
            return Click("Btn_OpenCAN");
        }

        private bool LedOn(int x)
        {
            // ToArgb compares the colour values alone, since Color equality also compares names;
            // for x = 143 the pixel read is (150, 17).
            return Get<Bitmap>("img").GetPixel(x + 7, 17).ToArgb() == Color.GreenYellow.ToArgb();
        }

        [Fact]
        public void GetDLLVersionShowsTheLibraryVersion()
        {
            Assert.Equal(new[] { "VxCAN_DotNET stand-in 1.0" }, Click("Btn_GetDLLVersion"));
        }

        [Fact]
        public void SearchModuleFillsTheBarAndSaysDone()
        {
            Assert.Equal(new[] { "Search Done!" }, Click("Btn_SearchModule"));
            Assert.Equal(100, Get<ProgressBar>("pBar_SearchModule").Value);
        }

        [Fact]
        public void GetModuleListListsBothPorts()
        {
            Click("Btn_SearchModule");
            Click("Btn_GetModuleList");

            DataGridView grid = Get<DataGridView>("dataGridView1");
            Assert.Equal(2, grid.Rows.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(i, grid["VxCANPort", i].Value);
                Assert.Equal(-1, grid["VxCAN_COMPortBaudRate", i].Value);
                Assert.Equal((byte)(i + 1), grid["VxCAN_LocalPortIDList", i].Value);
            }
        }

        [Fact]
        public void OpenCANOpensTheSelectedPortAndCloseCANFreesIt()
        {
            // A fresh form has no port picked, and Open CAN shows no box.
            Assert.Empty(Click("Btn_OpenCAN"));

            Assert.Equal(new[] { "Open CAN Port 0 done!!" }, Open(0));
            // Opening a port that is already open fails, so no box is shown.
            Assert.Empty(Click("Btn_OpenCAN"));

            Click("Btn_CloseCAN");
            Assert.Equal(new[] { "Open CAN Port 0 done!!" }, Click("Btn_OpenCAN"));
        }

        [Fact]
        public void CANStatusShowsTheStatusOfTheSecondRowsPort()
        {
            Assert.Equal(new[] { "Open CAN Port 1 done!!" }, Open(1));
            // 4 is bit 2 alone: the transmit buffer is free and nothing waits to be received.
            Assert.Equal(new[] { "Module Status = 0", "CAN Chip Status = 4" }, Click("Btn_CANStatus"));

            Click("Btn_CloseCAN");
            // Status fails on a closed port, so no box is shown.
            Assert.Empty(Click("Btn_CANStatus"));
        }

        [Fact]
        public void ResetCANEmptiesTheReceiveBuffer()
        {
            Open(0);
            Click("btn_DO0");
            // The output write draws an SDO answer from the node, setting bit 0: 1 | 4 = 5.
            Assert.Equal("CAN Chip Status = 5", Click("Btn_CANStatus")[1]);

            Assert.Equal(new[] { "Reset CAN Port 0 done!!" }, Click("Btn_ResetCAN"));
            // Reset empties the receive buffer, clearing bit 0 again.
            Assert.Equal("CAN Chip Status = 4", Click("Btn_CANStatus")[1]);
        }

        [Fact]
        public void OperationModeStartsTheNode()
        {
            Open(1);
            DataGridView grid = Get<DataGridView>("dataGridView2");
            Click("Btn_SendCANMsg");
            // A node that isn't operational sends no TPDO, so no row arrives.
            Wait(1300);
            Assert.Equal(0, grid.Rows.Count);

            // NMT start makes the node operational, and its inputs then arrive once per event
            // timer period.
            Assert.Equal(new[] { "CAN2054C is in operation mode!" }, Click("button1"));
            Wait(1300);
            Assert.NotEqual(0, grid.Rows.Count);
        }

        [Fact]
        public void StartDIShowsTheInputsAboutOnceASecondUntilStopDI()
        {
            Environment.SetEnvironmentVariable("CAN2054C_DI", "0x05");
            Open(0);
            Click("button1");
            DataGridView grid = Get<DataGridView>("dataGridView2");

            Click("Btn_SendCANMsg");
            Wait(2500);
            // At one TPDO per period of about a second, 2.5 s gives 2 or 3 rows, depending on when
            // the first falls due.
            Assert.InRange(grid.Rows.Count, 2, 3);
            foreach (DataGridViewRow row in grid.Rows)
            {
                Assert.Equal(new[] { "1", "0", "1", "0", "0", "0", "0", "0" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }

            Click("Btn_SendStopMsg");
            int rows = grid.Rows.Count;
            Wait(1500);
            // After Stop DI the row count stays the same for 1.5 s.
            Assert.Equal(rows, grid.Rows.Count);
        }

        [Fact]
        public void DOClickSwitchesTheOutputAndGetOutputStatusReadsItBack()
        {
            Open(0);
            Click("btn_DO3");
            // With output 3 on, its button offers "off" and its LED is green.
            Assert.Equal("off", Get<Button>("btn_DO3").Text);
            Assert.True(LedOn(143));

            // Reading the outputs back leaves output 3 on, while output 0 shows as off with an
            // "on" button.
            Click("get_status");
            Assert.Equal("off", Get<Button>("btn_DO3").Text);
            Assert.True(LedOn(143));
            Assert.Equal("on", Get<Button>("btn_DO0").Text);
            Assert.False(LedOn(23));
        }
    }
}
