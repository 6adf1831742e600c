/*
 * Turns images into packed bit data and builds ESC/POS byte sequences for a printer. Finished
 * buffers either go to SendRawData at once or are appended to the shared esc and setCMD lists to
 * be sent later. File pickers store the chosen path in savePath and in controls (listImgPath,
 * txbPath, lbByte), and the send handlers read back from those controls, so a file has to be
 * picked before it can be sent. Network helpers find the gateway and local IPv4 address by pinging
 * and sweep a /24 range, passing every control update from another thread through Invoke. ENFlag
 * equal to -1 selects Chinese message text; any other value selects English.
 */
namespace LanmeRex {
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Net;
    using System.Collections;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using System.Threading;
    using System.Diagnostics;
    using System.Drawing.Imaging;
    using System.Net.NetworkInformation;
    using System.Collections.Generic;

    public partial class LanmeRex : Form {
		#region own functions 
		/* transform picture to byte[]
			 1.get picture's path
			 2.amount of byte getting from picture
		*/
		static public byte[] ImageToByteNVbitmap(string bitmapPath, out byte XL, out byte XH, out byte YL, out byte YH)
		{
			// Packs the image column by column: each column is cut into bands of eight vertical
			// pixels, and each band becomes one byte with the top pixel in bit 7. XL/XH give the
			// width in units of eight columns and YL/YH the number of bands per column, each as
			// the low and high byte of one value. On an ArgumentException, such as a bad path, a
			// dialog is shown, all four outputs are set to 0 and null is returned.
			try
			{
				Bitmap bitmap = new Bitmap(bitmapPath, true);

				int i, j;
				int tempIntNum = 0;
				int tempsaveloc = 0;
				byte tempbyte = 0;
				byte[] returnarray;

				// Widths of 8 or less use an 8-column buffer with XL = 1; wider images are rounded
				// up to the next multiple of 8, so width 20 gives 24 columns and XL = 3.
				if (bitmap.Width > 8)
				{
					if (bitmap.Width % 8 == 0)
					{
						// The band count is Height / 8 rounded up: height 16 gives 2 bands, height
						// 20 gives 2 + 1 = 3, so YL = 3 and YH = 0.
						if (bitmap.Height % 8 == 0)
						{
							returnarray = new byte[bitmap.Width * (bitmap.Height / 8)];
							for (i = 0; i < bitmap.Width * (bitmap.Height / 8); i++)
							{
								returnarray[i] = 0;
							}
							YL = Convert.ToByte((bitmap.Height / 8) % 256);
							YH = Convert.ToByte((bitmap.Height / 8) / 256);
						}
						else
						{
							returnarray = new byte[bitmap.Width * (bitmap.Height / 8 + 1)];
							for (i = 0; i < bitmap.Width * (bitmap.Height / 8 + 1); i++)
							{
								returnarray[i] = 0;
							}
							YL = Convert.ToByte((bitmap.Height / 8 + 1) % 256);
							YH = Convert.ToByte((bitmap.Height / 8 + 1) / 256);
						}

						XL = Convert.ToByte((bitmap.Width / 8) % 256);
						XH = Convert.ToByte((bitmap.Width / 8) / 256);
					}
					else//尾数不为0时
					{
						if (bitmap.Height % 8 == 0)
						{
							returnarray = new byte[(bitmap.Width + (8 - bitmap.Width % 8)) * (bitmap.Height / 8)];
							for (i = 0; i < (bitmap.Width + (8 - bitmap.Width % 8)) * (bitmap.Height / 8); i++)
							{
								returnarray[i] = 0;
							}
							YL = Convert.ToByte((bitmap.Height / 8) % 256);
							YH = Convert.ToByte((bitmap.Height / 8) / 256);
						}
						else
						{
							returnarray = new byte[(bitmap.Width + (8 - bitmap.Width % 8)) * (bitmap.Height / 8 + 1)];
							for (i = 0; i < (bitmap.Width + (8 - bitmap.Width % 8)) * (bitmap.Height / 8 + 1); i++)
							{
								returnarray[i] = 0;
							}
							YL = Convert.ToByte((bitmap.Height / 8 + 1) % 256);
							YH = Convert.ToByte((bitmap.Height / 8 + 1) / 256);
						}

						XL = Convert.ToByte(((bitmap.Width + (8 - bitmap.Width % 8)) / 8) % 256);
						XH = Convert.ToByte(((bitmap.Width + (8 - bitmap.Width % 8)) / 8) / 256);
					}
				}
				else
				{
					if (bitmap.Height % 8 == 0)
					{
						returnarray = new byte[8 * (bitmap.Height / 8)];
						for (i = 0; i < 8 * (bitmap.Height / 8); i++)
						{
							returnarray[i] = 0;
						}
						YL = Convert.ToByte((bitmap.Height / 8) % 256);
						YH = Convert.ToByte((bitmap.Height / 8) / 256);
					}
					else
					{
						returnarray = new byte[8 * (bitmap.Height / 8 + 1)];
						for (i = 0; i < 8 * (bitmap.Height / 8 + 1); i++)
						{
							returnarray[i] = 0;
						}
						YL = Convert.ToByte((bitmap.Height / 8 + 1) % 256);
						YH = Convert.ToByte((bitmap.Height / 8 + 1) / 256);
					}
		
					XL = 1;
					XH = 0; 
				}
				
				// Only the real bitmap columns are written, so padding columns at the end of the
				// buffer keep their 0 (blank) bytes.
				for (i = 0; i < bitmap.Width; i++)
				{
					for (j = 0; j < bitmap.Height; j++)
					{
						Color pCol;
						pCol = bitmap.GetPixel(i, j);
						
						// A pixel counts as dark, and sets its bit, when any one of R, G or B is
						// at most 100, so a colour like (120, 90, 120) prints as black.
						if((pCol.R <= 100)||(pCol.B <= 100)||(pCol.G <= 100))
						{
							// The bit weight is 2^(7 - tempIntNum): the first pixel of a band adds
							// 128, the eighth adds 1.
							tempbyte = Convert.ToByte(tempbyte + (Convert.ToByte(Math.Pow(2, 7 - tempIntNum))));
						}
        
						tempIntNum++;
						// A byte is stored after eight pixels or at the bottom of a column, so a
						// short last band keeps its low bits at zero and each column starts a new
						// byte; height 20 stores bytes after rows 7, 15 and 19.
						if ((tempIntNum == 8) || (j == bitmap.Height - 1))
						{
			
							returnarray[tempsaveloc] = tempbyte;
			
			
							tempsaveloc++;
							tempIntNum = 0;
							tempbyte = 0;
						}
					}
				}
					
				// A Bitmap opened from a path keeps the file locked until it is disposed.
				bitmap.Dispose();
				return returnarray;

			}
			catch (ArgumentException)
			{
				MessageBox.Show("There was an error.Check the path to the image file.");
			}
			XL = 0;
			XH = 0;
			YL = 0;
			YH = 0;
			return null;
		}

		/// <summary>
		/// Builds one buffer: centre alignment (ESC a 1), then FS p n 0 plus a line feed for each
		/// NV image number n from 1 to 10, then a 0x00, an ESC @ reset and a line feed. It is sent
		/// in a single SendRawData call, and any exception is shown as its full text.
		/// </summary>
		private void btnPrintNV_Click(object sender, EventArgs e) 
		{
			byte k = 0x01;

			try
			{
				List<byte> list = new List<byte>();

				byte[] tmpescalign = { 0x1B, 0x61, 0x01 };
				byte[] tmpdriverNV = { 0x00, 0x1B, 0x40, 0x0A };
				list.AddRange(tmpescalign);

                for (k = 0x01; k < 0x0b;k++)
                {
					byte[] tmpdata = { 0x1C, 0x70, k, 0x00, 0x0A };
					list.AddRange(tmpdata);
				}
				
				list.AddRange(tmpdriverNV);

				SendRawData(list.ToArray());

			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Adds the picked image to listImgPath only while the new file plus all listed files stay
		/// within 60 KB by integer division. tmplen / 1024 &lt;= 60 accepts totals below 62464
		/// bytes: 62463 gives 60 and passes, while 62464 gives 61 and is rejected.
		/// </summary>
		private void btnopenBpm_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlgOpen = new OpenFileDialog();

			//对话框中的初始显示目录
			dlgOpen.InitialDirectory = "\\bmp";

			//可打开的文件类型
			dlgOpen.Filter = "image|*.jpg;*.png;*.gif;*.jpeg;*.bmp";

			//是否恢复对话框
			dlgOpen.RestoreDirectory = true;

			dlgOpen.FilterIndex = 1;//默认被选中的文件类型索引号是1

			//打开对话框
			if (dlgOpen.ShowDialog() == DialogResult.OK)
			{
				// savePath is updated even when the file is then rejected for size.
				savePath = dlgOpen.FileName;
                
				//判断路径是否正确
				if (GetFileSize(savePath) > 0)
				{
					long tmplen = GetFileSize(savePath);
					//总大小不超过60k，也不要太大，太大存储会溢出，效果也不理想
					foreach (string item in listImgPath.Items)
					{
						// A listed file that no longer exists counts as 0 bytes, and GetFileSize
						// shows its dialog for it.
						tmplen += GetFileSize(item);
					}

					if ((tmplen/1024) <= 60)
					{
						listImgPath.Items.Add(savePath);
					}
					else
					{
                        if (ENFlag == -1)
                        {
							MessageBox.Show("所选图档总大小超过60KB,请重新选择!");
						}
                        else
                        {
							MessageBox.Show("The total size of the selected image file exceeds 60KB, please re-select!");
						}
					}

				}
			}
		}


		/// <summary>
		/// Sends a fixed demonstration buffer, unchanged, in one write; no control feeds into it.
		/// </summary>
		private void btnDemotest_Click(object sender, System.EventArgs e)
		{
			//进制方式
			byte[] tmpdata = {
					0x1b, 0x40, 0x1d, 0x4c, 0x32, 0x00, 0x61, 0x62, 0x63, 0x1b, 0x2a, 0x21, 0x46,
						0x00, 0x00, 0x00, 0x03, 0x00, 0x00, 0x3c, 0x00, 0x03, 0xc0, 0x00, 0x03, 0x00,
						0x03, 0xc0, 0x00, 0x3c, 0x00, 0x00, 0xc0, 0x3c, 0x00, 0xc0, 0x3c, 0x00, 0x3c,
						0x00, 0x00, 0x03, 0xc0, 0x00, 0x00, 0x03, 0x00, 0x00, 0x03, 0xc0, 0x00, 0x00,
						0x3c, 0x00, 0x00, 0x03, 0x00, 0x00, 0x03, 0x00, 0x00, 0x3c, 0x00, 0x03, 0xc0,
						0x00, 0x03, 0x00, 0x03, 0xc0, 0x00, 0x3c, 0x00, 0x00, 0xc0, 0x3c, 0x00, 0xc0,
						0x3c, 0x00, 0x3c, 0x00, 0x00, 0x03, 0xc0, 0x00, 0x00, 0x03, 0x00, 0x00, 0x03,
						0xc0, 0x00, 0x00, 0x3c, 0x00, 0x00, 0x03, 0x00, 0x00, 0x03, 0x00, 0x00, 0x3c,
						0x00, 0x03, 0xc0, 0x00, 0x03, 0x00, 0x03, 0xc0, 0x00, 0x3c, 0x00, 0x00, 0xc0,
						0x3c, 0x00, 0xc0, 0x3c, 0x00, 0x3c, 0x00, 0x00, 0x03, 0xc0, 0x00, 0x00, 0x03,
						0x00, 0x00, 0x03, 0xc0, 0x00, 0x00, 0x3c, 0x00, 0x00, 0x03, 0x00, 0x00, 0x03,
						0x00, 0x00, 0x3c, 0x00, 0x03, 0xc0, 0x00, 0x03, 0x00, 0x03, 0xc0, 0x00, 0x3c,
						0x00, 0x00, 0xc0, 0x3c, 0x00, 0xc0, 0x3c, 0x00, 0x3c, 0x00, 0x00, 0x03, 0xc0,
						0x00, 0x00, 0x03, 0x00, 0x00, 0x03, 0xc0, 0x00, 0x00, 0x3c, 0x00, 0x00, 0x03,
						0x00, 0x00, 0x03, 0x00, 0x00, 0x3c, 0x00, 0x03, 0xc0, 0x00, 0x03, 0x00, 0x03,
						0xc0, 0x00, 0x3c, 0x00, 0x00, 0xc0, 0x3c, 0x00, 0xc0, 0x3c, 0x00, 0x3c, 0x00,
						0x00, 0x03, 0xc0, 0x00, 0x00, 0x03, 0x00, 0x00, 0x03, 0xc0, 0x00, 0x00, 0x3c,
						0x00, 0x00, 0x03, 0x1b, 0x21, 0xb9, 0x31, 0x32, 0x33, 0x0a
					};

			SendRawData(tmpdata);


		}
		
		/// <summary>
		/// Returns the file length in bytes, or 0 in two cases. If FileInfo rejects the path, the
		/// message goes to the console with no dialog; if the file does not exist, a localized
		/// dialog is shown. An existing empty file returns 0 silently, and callers test &gt; 0, so
		/// it is treated like a failure.
		/// </summary>
		private long GetFileSize(string path)
		{
			FileInfo fileInfo = null;
			try
			{
				//取得文件的信息
				fileInfo = new FileInfo(path);
			}
			catch (System.Exception ex)
			{
				Console.WriteLine(ex.Message);
				return 0;
			}
			if (fileInfo != null)
			{
				if (fileInfo.Exists)
				{
					return fileInfo.Length;
				}
			}
            if (ENFlag == -1)
            {
				MessageBox.Show("指定的文件路径不正确!");
			}
			else
			{
				MessageBox.Show("The specified file path is incorrect!");
			}
			return 0;
		}

		/// <summary>
		/// Keeps the chosen file in savePath, its path in txbPath and its size as text in lbByte;
		/// btnSendData_Click later reads both controls, not savePath.
		/// </summary>
		private void btnOpenTxt_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlgOpen = new OpenFileDialog();

			//对话框中的初始显示目录
			dlgOpen.InitialDirectory = "\\txt";

			//可打开的文件类型
			dlgOpen.Filter = "all|*.*";

			//是否恢复对话框
			dlgOpen.RestoreDirectory = true;

			dlgOpen.FilterIndex = 1;//默认被选中的文件类型索引号是1

			//打开对话框
			if (dlgOpen.ShowDialog() == DialogResult.OK)
			{
				savePath = dlgOpen.FileName;
                //判断路径是否正确
                if (GetFileSize(savePath) > 0)
				{
					txbPath.Text = dlgOpen.FileName;
					lbByte.Text = GetFileSize(savePath).ToString();

				}

			}

		}

		/// <summary>
		/// Reads the whole file named in txbPath into a buffer sized from lbByte, the length
		/// recorded when the file was picked, and sends it in one SendRawData call. A count of zero
		/// or less returns at once.
		/// </summary>
		private void btnSendData_Click(object sender, System.EventArgs e)
		{
            if (Convert.ToInt32(lbByte.Text) <= 0)
            { 
                return; 
            }

            byte[] tmparray = new byte[Convert.ToInt32(lbByte.Text)];
            try
            {
                using (FileStream fs = new FileStream(txbPath.Text, FileMode.Open))
                {
                    fs.Seek(0, SeekOrigin.Begin);
                    fs.Read(tmparray, 0, Convert.ToInt32(lbByte.Text));
                    SendRawData(tmparray);
                }

                if (ENFlag == -1)
                {
                    MessageBox.Show("文件发送完成!");
                }
                else
                { 
                    MessageBox.Show("Send completed!");
                }
            }
            catch (IOException)
            {
                if (ENFlag == -1)
                {
                    MessageBox.Show("文件发送失败");
                }
                else
                {
                    MessageBox.Show("Send failure");
                }
            }
        }

        public void btnFlowTest_Click(object sender, EventArgs e)
        { 
            HardFlowTest();
        }

        /// <summary>
        /// If the port is closed, flow-control item 1 is selected before COMOPEN_Click runs. The
        /// buffer places the trimmed txbArticle text twice, separated by a line feed and two
        /// spaces, between fixed leading and trailing command groups. It ends with a GS V 1 cut and
        /// is sent in one call.
        /// </summary>
        private void HardFlowTest()
		{
			if (!ComDevice.IsOpen)
			{
				cbbCOMFlow.SelectedIndex = 1;
				COMOPEN_Click(null, new EventArgs());

			}
			List<byte> list = new List<byte>();
			
			//define some special EscPos commands
			byte[] tmputC = { 0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0xE6, 0x07, 0x08, 0x08, 0xAA};
			byte[] tmpGlobalStyle = { 0x1B, 0x70, 0x00, 0x00, 0xFA, 0x20, 0x20};
			byte[] tmpclearcut = { 0x0a , 0x0a, 0x0a, 0x0a, 0x0a, 0x0a, 0x1D, 0x72, 0x31 };
			byte[] tmputcrc = { 0x1F, 0x1B, 0x1F, 0xE6, 0x07, 0x08, 0x08, 0xCC};
			byte[] tmpcut = { 0x1D, 0x56, 0x01};
			byte[] tmpNewLine = { 0x0a, 0x20, 0x20 };

			list.AddRange(tmputC);
			list.AddRange(tmpGlobalStyle);
			// Encoding.Default is the system ANSI code page, so characters outside it do not map
			// one to one.
			list.AddRange(System.Text.Encoding.Default.GetBytes(txbArticle.Text.Trim()));
			list.AddRange(tmpNewLine);
			list.AddRange(System.Text.Encoding.Default.GetBytes(txbArticle.Text.Trim()));
			list.AddRange(tmpclearcut);
			list.AddRange(tmputcrc);
			list.AddRange(tmpcut);

			SendRawData(list.ToArray());
		}
		/// <summary>
		/// Follows the same pattern as HardFlowTest, but with flow-control item 2, the text printed
		/// once, shorter command groups and no cut command.
		/// </summary>
		private void SoftFlowTest()
		{
			if (!ComDevice.IsOpen)
			{
				cbbCOMFlow.SelectedIndex = 2;
				//接付时，需将读写方案切换为Soft read/write
				COMOPEN_Click(null, new EventArgs());
			}
			List<byte> list = new List<byte>();

			//define some special EscPos commands
			byte[] tmputC = { 0x1F, 0x1B, 0x1F, 0xE6, 0x07, 0x08, 0x08, 0xAA };
			byte[] tmpGlobalStyle = { 0x1B, 0x70, 0x00, 0x00, 0xFA };
			byte[] tmpclearcut = { 0x0a, 0x1D, 0x72, 0x31 };
			byte[] tmputcrc = { 0x1F, 0x1B, 0x1F, 0xE6 , 0x07, 0x08, 0x08, 0xCC };

			list.AddRange(tmputC);
			list.AddRange(tmpGlobalStyle);
			list.AddRange(System.Text.Encoding.Default.GetBytes(txbArticle.Text.Trim()));
			list.AddRange(tmpclearcut);
			list.AddRange(tmputcrc);

			SendRawData(list.ToArray());
		}

		private void InitTimerForCOM()
		{
			// Timeout.Infinite for both due time and period creates the timer disabled; its
			// callback fires only after Change sets a finite due time.
			threadTimerForCOM = new System.Threading.Timer(new TimerCallback(TimerUpForCOM), null,  Timeout.Infinite,  Timeout.Infinite);
		}

		/// <summary>
		/// Timer callbacks run on a thread-pool thread, so Invoke moves StopSendDataForCOM onto the
		/// UI thread and waits for it to finish.
		/// </summary>
		private void TimerUpForCOM(object value)
		{
			this.Invoke(new LanmeRex.TimeoutControl(StopSendDataForCOM));
		}

		private void StopSendDataForCOM()
		{
			if (ComDevice.IsOpen)
			{
				// Bytes still queued in the serial driver and not yet sent are dropped.
				ComDevice.DiscardOutBuffer();//清除输出缓冲区					
			}
            // Disabling the timer again means each arming leads to at most one stop.
            threadTimerForCOM.Change(Timeout.Infinite, Timeout.Infinite);
		}

		static bool IsSocketConnected(Socket s)
		{
			// Poll with 1000 microseconds reports readable when data has arrived or the peer has
			// closed; readable with nothing available means closed, so that case and a false
			// Connected both return false.
			return !((s.Poll(1000, SelectMode.SelectRead) && (s.Available == 0)) || !s.Connected);
		}

		private void LanmeRex_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //退出时直接关闭COM口，节省驱动资源
            btnFlowTest.Visible = false;
            // Tab-dependent UI updates run first, then any open socket or serial port is closed,
            // and Environment.Exit(0) ends the whole process at the end of this handler.
            if (tabPort.SelectedIndex == 2)
            {
                scanUSBList();
            }
            
            if (tabPort.SelectedIndex == 0)
            {
                btnFlowTest.Visible = true;
            }

            //如果已连接网络、串口则关闭
            if (socketFlag == 1)
            {
                // socketFlag 1 marks a live connection; both directions are shut down before
                // Close, and the flag goes back to -1.
                socketSend.Shutdown(SocketShutdown.Both);
                socketSend.Close();
                btnSocket.Text = "○ open";
                socketFlag = -1;
 
            }

            if (ComDevice.IsOpen)
            {
                try
                {
                    //关闭串口
                    ComDevice.Close();

                    //修改按钮状态
                    btnSend.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The button text is reset even if Close threw and its error was shown.
                if (ENFlag == -1)
                {
                    COMOPEN.Text = "打开串口";
                }
                else
                {
                    COMOPEN.Text = "Open";
                }

            }

            //退出StartUp
            Environment.Exit(0);
        }

		private void button1_Click(object sender, System.EventArgs e)
		{
			byte[] open = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x47, 0xDC };
			byte[] close = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x47, 0xD0 };

			// cbbDHCP index 0 sends the first fixed setting command and any other index the
			// second. Each is followed by CMD_Restart, and when socketFlag is positive SocketLink
			// reconnects.
			if (cbbDHCP.SelectedIndex == 0)
			{
				SendRawData(open);
				SendRawData(CMD_Restart);

				if (socketFlag > 0)
				{
					SocketLink();
				}
			}
			else
			{
				SendRawData(close);
				SendRawData(CMD_Restart);
				if (socketFlag > 0)
				{
					SocketLink();
				}
			}
		}

		private void btnInit_Click(object sender, System.EventArgs e)
		{

			// Cancel (Button2) is the default, so pressing Enter does not send; only OK sends the
			// fixed sequence.
			MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
			MessageBoxIcon messIcon = MessageBoxIcon.Warning;
			MessageBoxDefaultButton messDefaultButton = MessageBoxDefaultButton.Button2;

			DialogResult dr;
            
            if (ENFlag == -1)
            {
				dr = MessageBox.Show("是否进行恢复出厂设置操作?", "警告", messButton, messIcon, messDefaultButton);
			}
			else
			{
				dr = MessageBox.Show("Do you want to restore the default Settings ?", "Warning", messButton, messIcon, messDefaultButton);
			}
			

			if (dr == DialogResult.OK)
			{
				byte[] tmpdata = { 0x0a, 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x06};
				SendRawData(tmpdata);
			}

		}

		/// <summary>
		/// Appends to setCMD without sending. Combo indexes 0–3 map to four fixed values; any other
		/// index, including -1 with no selection, leaves tmpData at 0 and appends nothing.
		/// </summary>
		private void setWidth()
		{
			byte tmpData = 0x00;
			switch (ccbWidth.SelectedIndex)
			{
				case 0: tmpData = 0x30;
					break;
				case 1: tmpData = 0x34;
					break;
				case 2: tmpData = 0x48;
					break;
				case 3: tmpData = 0x4c;
					break;

				default: break;
			}
			if (tmpData != 0x00)
			{
				byte[] list = { 0x1F, 0x1B, 0x1F, 0x43, 0x04, 0x06, 0x07, tmpData };
				setCMD.AddRange(list);
			}
		}

		/// <summary>
		/// Sends a fixed vendor sequence at once, with no confirmation.
		/// </summary>
		private void btnRstTest_Click(object sender, System.EventArgs e)
		{
			byte[] tmpdata = { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x0A };
			SendRawData(tmpdata);
		}

		public string GetLocalIP()
		{
			try
			{
				IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
				for (int i = 0; i < host.AddressList.Length; i++)
				{
					if (host.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
					{
						if (IsPingIP(host.AddressList[i].ToString()))
						{
							if (lbGateway.Text != "")
							{
								string seg = host.AddressList[i].ToString();
								int count = 0;
								for (int j = 0; j < 64; j++)
								{
                                    if (lbGateway.Text[j] != seg[j])
                                    {
										break;
                                    }
                                    else
                                    {
										if (lbGateway.Text[j] == '.')
										{
											count++;

											if (count >= 3)
											{
												break;
											}
										}
										
									}

								}
								if (count >= 3)
                                {
									return host.AddressList[i].ToString();

								}

							}
							
						}

					}

				}
				// An empty string means no address matched or lbGateway was empty; any exception
				// returns its message text instead of an address.
				return "";
			}
			catch (System.Exception ex)
			{
				return ex.Message;
			}
		}

		private void btnIPGet_Click(object sender, EventArgs e)
		{
			// GetGateway must run first, because GetLocalIP reads lbGateway.Text.
			lbGateway.Text = GetGateway();
			lbIPv4.Text = GetLocalIP();
		}

		/// <summary>
		/// Walks all interfaces and returns the first gateway that answers a ping, stopping at the
		/// first success; it returns "" if none answers.
		/// </summary>
		private string GetGateway()
		{
			string gateWay = "";
			NetworkInterface[] netCard = NetworkInterface.GetAllNetworkInterfaces();

			foreach (NetworkInterface netWork in netCard)
			{
				GatewayIPAddressInformationCollection gateways =
					netWork.GetIPProperties().GatewayAddresses;
				foreach (GatewayIPAddressInformation gateway in gateways)
				{
					if (IsPingIP(gateway.Address.ToString()))
					{
						gateWay = gateway.Address.ToString();
						break;
					}

				}
				if (gateWay.Length > 0)
				{
					break;
				}
			}

			return gateWay;

		}
		public static bool IsPingIP(string strIP)
		{
			try
			{
				Ping pingSender = new Ping();
				// The 10 ms timeout keeps each probe short; any exception, or any status other
				// than Success, gives false.
				PingReply reply = pingSender.Send(strIP, 10);
				pingSender.Dispose();
				if (reply.Status == IPStatus.Success)
                {
					return true;
					
				}
                else
                {
					return false;
				}
			}
			catch
			{
				return false;
			}

		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Emptying the list also resets the total counted against the 60 KB limit in
			// btnopenBpm_Click.
			listImgPath.Items.Clear();

		}

		private void setDriverShift()
		{
			byte tmpData = 0x00;
			switch (ccbDriverShift.SelectedIndex)
			{
				case 0: tmpData = 0xdd;
					break;
				case 1: tmpData = 0xcc;
					break;

				default: break;
			}
			if (tmpData != 0x00)
			{
				byte[] list = { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x0C, tmpData };
				setCMD.AddRange(list);
			}
		}
		
		private static ArrayList GetAllLocalMachines()
		{
			//调用cmd.exe命令
			//命令arp -a列出的是一个主机的arp缓存中所有的IP和MAC对应表
			//arp表是一个IP地址和MAC对应的缓存表。 为了处理IP报
			//Arp 表是高速缓存，cmd.exe在运行这条命令之前应该先运行ping.exe。
			Process getMachineProc = new Process();
			// Runs cmd.exe with redirected streams, types arp -a and exit, and turns matching
			// output lines into LocalMachine entries with an empty name.
			getMachineProc.StartInfo.FileName = "cmd.exe";
			getMachineProc.StartInfo.UseShellExecute = false;
			getMachineProc.StartInfo.RedirectStandardInput = true;
			getMachineProc.StartInfo.RedirectStandardOutput = true;
			getMachineProc.StartInfo.RedirectStandardError = true;
			getMachineProc.StartInfo.CreateNoWindow = true;

			getMachineProc.Start();
			getMachineProc.StandardInput.WriteLine("arp" + "\u00A0" + "-a");//\u00A0表示Unicode 格式的空格
			getMachineProc.StandardInput.WriteLine("exit");

			ArrayList al = new ArrayList();
			System.IO.StreamReader myOutPut = getMachineProc.StandardOutput;
			string ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0].ToString().Substring(0, 3);
			string lin;
			lin = myOutPut.ReadLine();
			while (lin != null)
			{
				lin = lin.Trim();
				if (lin.StartsWith(ip))
				{
					// Only entries marked dynamic, in Chinese or English output, are kept.
					if (lin.IndexOf("动态") != -1 ||lin.IndexOf("dynamic") != -1)
					{
						// The IP is the first 15 characters (the longest dotted IPv4 text),
						// trimmed; the MAC starts two characters before the first dash, and its 17
						// characters cover six hex pairs and five dashes.
						string ipadd = lin.Substring(0, 15).Trim();
						string macaddress = lin.Substring(lin.IndexOf("-") - 2, 17).Trim();
						NetMachine.LocalMachine machine = new NetMachine.LocalMachine();
						machine.MachineIP = ipadd;
						machine.MachineMAC = macaddress;
						machine.MachineName = "";
						al.Add(machine);
					}
				}
				lin = myOutPut.ReadLine();
			}
			return al;
		}
		
		/// <summary>
		/// Expects an IPv4 string and pings host numbers 0 to 254 under its first three octets,
		/// adding each one that answers to lvLinkedIP. Each control access checks InvokeRequired,
		/// so the method works from a worker thread or the UI thread. The scan button is disabled
		/// during the sweep and enabled again at the end, even when the input is empty.
		/// </summary>
		private void enumLinkedIP(object obj)
		{
			string Ip2;
			string strip;


            if (btn_scanLAN.InvokeRequired)
            {
				btn_scanLAN.Invoke(new Action<bool>((x) => btn_scanLAN.Enabled = x), new object[] { false });
            }
            else
            {
				btn_scanLAN.Enabled = false;
			}

			Ip2 = "";
			strip = obj.ToString();
				
			if (strip.Equals(""))
			{
				MessageBox.Show("Not connected to LAN.");
			}
			else
			{
                
                // A split limit of 4 yields the four octets; only the first three are reused.
                string[] Iparray = strip.Split(new char[] { '.' }, 4);
				for (int i = 0; i < 255; i++)
				{
					// The label cycles with i % 3: 1 shows one dot, 2 two dots and 0 three, so i =
					// 4 shows "Scanning.".
					if (i % 3 == 1)
					{
                        if (lbScan.InvokeRequired)
                        {
							lbScan.Invoke(new Action<string>((x) => lbScan.Text = x), new object[] { "Scanning." });
						}
                        else
                        {
							lbScan.Text = "Scanning.";
						}
					}
					else
					{ 
						if (i % 3 == 2)
						{
							if (lbScan.InvokeRequired)
							{
								lbScan.Invoke(new Action<string>((x) => lbScan.Text = x), new object[] { "Scanning.." });
							}
                            else
                            {
								lbScan.Text = "Scanning..";
							}
						}
						else
						{
							if (lbScan.InvokeRequired)
							{
								lbScan.Invoke(new Action<string>((x) => lbScan.Text = x), new object[] { "Scanning..." });
							}
                            else
                            {
								lbScan.Text = "Scanning...";
							}
						}

					}
					Ip2 = Iparray[0] + "." + Iparray[1] + "." + Iparray[2] + "." + i.ToString();
					if (IsPingIP(Ip2))
					{
                        if (lvLinkedIP.InvokeRequired)
                        {
							lvLinkedIP.Invoke(new Action<string>((x) => lvLinkedIP.Items.Add(x)), new object[] { Ip2 });
						}
                        else
                        {
							lvLinkedIP.Items.Add(Ip2);
						}
					}
				}
                if (lbScan.InvokeRequired)
                {
					lbScan.Invoke(new Action<string>((x) => lbScan.Text = x), new object[] { "Completed" });
                }
                else
                {
					lbScan.Text = "Completed";
				}
			}
				

            if (btn_scanLAN.InvokeRequired)
            { 
				btn_scanLAN.Invoke(new Action<bool>((x) => btn_scanLAN.Enabled = x), new object[] { true });

			}
			else
            {
				btn_scanLAN.Enabled = true;

			}
		}

		private byte[] sendesc()
		{
			// esc collects the commands added by the add methods; sendesc returns them as an
			// array, and clearesc empties the list before a new job.
			return esc.ToArray();
		}
		private void clearesc()
		{
			esc.Clear();
		}

		private void feedLines( byte n)
		{
			// ESC d n feeds n lines.
			byte[] e = new byte[] { 0x1b, 0x64 ,n};
			esc.AddRange(e);
		}

		private void addInitializePrinter()
		{
			// ESC @ resets the printer to its default state.
			byte[] e = new byte[] { 0x1B, 0x40};
			esc.AddRange(e);
		}
		public void addSelectJustification(byte i)
		{
			// ESC a n sets alignment for the lines that follow.
			byte[] e = new byte[] { 0x1B, 0x61,i };
			esc.AddRange(e);
		}
		public void addText(string text)
		{
			byte[] e = Encoding.Default.GetBytes(text);
			esc.AddRange(e);
		}

		public void addSelectPrintModes(LanmeRex.FONT font, LanmeRex.ENABLE emphasized, LanmeRex.ENABLE doubleheight
				, LanmeRex.ENABLE doublewidth, LanmeRex.ENABLE underline)
		{
			// The ESC ! mode byte is built by OR-ing bits: 0x01 font B, 0x08 emphasized, 0x10
			// double height, 0x20 double width, 0x80 underline. Font B with emphasis and underline
			// gives 0x89; all off gives 0x00.
			byte printMode = 0x00;

			if (font == LanmeRex.FONT.FONTB)
			{
				printMode = 0x01;
			}
			if (emphasized == LanmeRex.ENABLE.ON)
			{
				printMode |= 0x08;
			}
			if (doubleheight == LanmeRex.ENABLE.ON)
			{
				printMode |= 0x10;
			}
			if (doublewidth == LanmeRex.ENABLE.ON)
			{
				printMode |= 0x20;
			}
			if (underline == LanmeRex.ENABLE.ON)
			{
				printMode |= 0x80;
			}

			byte[] e = new byte[] { 0x1B, 0x21, printMode }; 

			esc.AddRange(e);
		}
		

		/// <summary>
		/// Loads the image, converts it with printEscDraw and appends the result to esc. Any
		/// exception, including a bad path, shows its text and appends nothing.
		/// </summary>
		public void addOriginRastBitImage(string bitmapPath, int nWidth, int nMode)
		{
			try
			{
				Bitmap b = new Bitmap(bitmapPath, true);

				if (b != null)
				{
					byte[] datas = printEscDraw(b);
					b.Dispose();
					esc.AddRange(datas);

				}
				else
				{
					if (ENFlag == -1)
					{
						MessageBox.Show("直接发送图片失败!");
					}
                    else
                    {
						MessageBox.Show("Failed to send image!");
					}
				}


			}
			catch (System.Exception e)
			{
				MessageBox.Show(e.ToString());
			}

		}
		public void addSetBarcodeHeight( byte height)
		{
			// GS h n sets the bar code height in dots.
			byte[] e = new byte[] { 0x1d, 0x68, height };
			esc.AddRange(e);
		}
		public void addSetBarcodeWidth( byte width)
		{
			byte[] e = new byte[] { 0x1d, 0x77, 0x00};
			// Clamps the module width: values above 6 become 6 and values below 2 become 1, so 8 →
			// 6, 0 → 1 and 4 stays 4.
			if (width > 6)
			{
				width = 0x06;
			}
			if (width < 2)
			{
				width = 0x01;
			}		
			e[2] = width;
			esc.AddRange(e);
		}
		

		public void addCODE128(string content)
		{
			// GS k with m = 73 selects CODE128. The length byte is content.Length cast to byte,
			// which matches the appended bytes only when each character encodes to one byte and
			// there are fewer than 256.
			byte[] e = new byte[] { 0x1d, 0x6b, 73 ,(byte)content.Length};
			esc.AddRange(e);
			addText(content);
		}
		public void addSelectPrintingPositionForHRICharacters( LanmeRex.HRI_POSITION position)
		{
			byte[] e = new byte[] { 0x1d, 0x48, (byte)position };
			esc.AddRange(e);
		}
		/// <summary>
		/// Returns "{C" plus one character per pair of digits, so content must be an even number of
		/// digit characters. "1234" gives "{C" followed by values 12 and 34, four characters in
		/// all. Values 0–99 are in the ASCII range, so UTF8 decodes each to exactly one character.
		/// </summary>
		public string genCodeC( string content)
		{
			ArrayList resultList = new ArrayList(20);

			int len = content.Length;
			byte[] startC = { (byte)'{', (byte)'C' };
			resultList.AddRange(startC);

			for (int i = 0; i < len; i += 2)
			{
				int temp1 = (content[i] - '0') * 10;
				int temp2 = (content[i + 1] - '0');
				int tempTotal = temp1 + temp2;
				resultList.AddRange(new byte[] { (byte)tempTotal });

			}

			byte[] result = new byte[resultList.Count];
			int index = 0;
			foreach (byte b in resultList)
			{
				result[index] = b;
				index++;
			}

			return System.Text.Encoding.UTF8.GetString(result);

		}
		public string genCodeB( string content)
		{
			// "{B" is prepended and the content is otherwise unchanged.
			string resultDescript = "{B" + content;
			return resultDescript;
		}
		public void addGeneratePlus( LanmeRex.FOOT foot, byte t1, byte t2)
		{
			// ESC p m t1 t2 sends a pulse on the connector pin selected by foot, with t1 and t2
			// setting the on and off times.
			byte[] e = new byte[] { 0x1B, 0x70, (byte)foot, t1, t2 };
			esc.AddRange(e);
		}
		public void addBeep( byte num, byte t)
		{
			// The beep count is capped at 9.
			if (num > 9)
			{
				num = 9;
			}
			byte[] e = new byte[] { 0x1B , 0x42, num, t};
			esc.AddRange(e);
		}
		public void addCutImmediately()
		{
			// GS V 1 cuts the paper.
			byte[] e = new byte[] { 0x1D, 0x56, 0x01 };
			esc.AddRange(e);
		}
		public void addSelectErrorCorrectionLevelForQRCode(byte n)
		{
			// GS ( k function 0x45 sets the QR error correction level to n.
			byte[] e = new byte[] { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x45, n };
			esc.AddRange(e);
		}
		public void addSelectSizeOfModuleForQRCode(byte n)
		{
			// Function 0x43 sets the QR module size; the 0x03 placeholder is always overwritten by
			// n.
			byte[] e = new byte[] { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x43, 0x03 };
			e[7] = n;
			esc.AddRange(e);
		}
		public void addStoreQRCodeData(string content)
		{
			byte[] datas = Encoding.Default.GetBytes(content);
			// pL/pH hold the data length plus 3 for the cn, fn and m bytes: 300 data bytes give
			// 303, so pL = 47 and pH = 1. Empty content still writes the header, with length 3 and
			// no data.
			byte[] e = new byte[] { 0x1d, 0x28, 0x6b, (byte)((datas.Length + 3) % 256), (byte)((datas.Length + 3) / 256), 0x31, 0x50, 0x30 };
			esc.AddRange(e);
			if (!content.Equals(""))
			{
				esc.AddRange(datas);
			}
		}
		public void addPrintQRCode()
		{
			// Function 0x51 prints the symbol stored by addStoreQRCodeData, so that call must come
			// first.
			byte[] e = new byte[] { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x51, 0x30 };
			esc.AddRange(e);
		}

		#endregion
	}
}
