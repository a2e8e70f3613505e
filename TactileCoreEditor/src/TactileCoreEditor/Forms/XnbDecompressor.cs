/*
 * Form that reads a dropped or typed XNB file, checks its header and shows its type reader list
 * plus the remaining bytes as hex and as text. DecompressButton_Click validates the header and
 * fills ReadData either straight from the file or through DecompressLzx. It then parses the reader
 * table from ReadData and dumps the rest. LZ4 content is reported and not read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using XNBDecompressor;


namespace TactileCoreEditor.Forms
{
	public class XnbDecompressor : Form
	{
		#region Constants

		private const int HIDEF_MASK = 1;
		private const int COMPRESSED_LZ4_MASK = 0x40;
		private const int COMPRESSED_LZX_MASK = 0x80;
		private const uint XNB_COMPRESSED_PROLOGUE_SIZE = 14;

		#endregion
		#region Initialize

		private byte[] ReadData;
		private XnbReader[] Readers;

		private IContainer components;
		private TextBox PathTextBox;
		private Button DecompressButton;
		private TextBox OutputStringTextBox;
		private TextBox ReadersTextBox;
		private TextBox OutputBytesTextBox;


		public XnbDecompressor()
		{
			InitializeComponent();
		}

		#endregion
		#region File Management

		private void XnbDecompressor_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				if (Enabled)
				{
					e.Effect = DragDropEffects.Copy;
				}
			}
		}

		private void XnbDecompressor_DragDrop(object sender, DragEventArgs e)
		{
			if (!Enabled)
			{
				return;
			}

			string[] sources = (string[])e.Data.GetData(DataFormats.FileDrop);
			// Only the first dropped file is looked at, and its extension is compared
			// case-insensitively. Any other file leaves the path box unchanged.
			if (Path.GetExtension(sources[0]).ToLowerInvariant() != ".xnb")
			{
				return;
			}

			PathTextBox.Text = sources[0];
		}

		#endregion
		#region Command Buttons

		private void PathTextBox_TextChanged(object sender, EventArgs e)
		{
			DecompressButton.Enabled = !string.IsNullOrEmpty(PathTextBox.Text);
		}

		private void DecompressButton_Click(object sender, EventArgs e)
		{
			string path = PathTextBox.Text;
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
			{
				return;
			}

			using (FileStream file_stream = new FileStream(path, FileMode.Open, FileAccess.Read))
			using (BinaryReader binary_reader = new BinaryReader(file_stream))
			{
				// Header checks run in order: three magic letters, then one of five accepted
				// letters, then a byte equal to 5. Any mismatch beeps and stops.
				if (new string(binary_reader.ReadChars(3)).ToLowerInvariant() != "xnb")
				{
					SystemSounds.Beep.Play();
					return;
				}

				switch (char.ToLowerInvariant(binary_reader.ReadChars(1)[0]))
				{
					case 'w':
					case 'm':
					case 'i':
					case 'a':
					case 'x':
						break;

					default:
						SystemSounds.Beep.Play();
						return;
				}

				if (binary_reader.ReadByte() != 5)
				{
					SystemSounds.Beep.Play();
					return;
				}

				byte flags = binary_reader.ReadByte();
				// LZ4 is tested first, so a flag byte with both bits set counts as LZ4. For
				// example, 0x81 is LZX and 0x01 is uncompressed.
				XnbCompression compression = (flags & COMPRESSED_LZ4_MASK) != 0 ?
											 XnbCompression.LZ4 :
											 (flags & COMPRESSED_LZX_MASK) != 0 ? XnbCompression.LZX : XnbCompression.None;

				uint file_size = binary_reader.ReadUInt32();
				if (compression == XnbCompression.None)
				{
					// Uncompressed content is everything after the ten header bytes read so far.
					ReadData = binary_reader.ReadBytes((int)(file_stream.Length - file_stream.Position));
				}
				else
				{
					uint decompressed_size = binary_reader.ReadUInt32();
					switch (compression)
					{
						case XnbCompression.LZ4:
							MessageBox.Show("Content is LZ4 compressed, which is not currently supported",
											"Unimplemented Compression",
											MessageBoxButtons.OK,
											MessageBoxIcon.Error);
							return;

						case XnbCompression.LZX:
							// The compressed body starts after a 14-byte prologue (the ten header
							// bytes plus the decompressed size), so the stored file size minus 14
							// is the compressed length.
							using (MemoryStream decompressed_stream = DecompressLzx(file_stream, file_size - XNB_COMPRESSED_PROLOGUE_SIZE, decompressed_size))
							{
								ReadData = decompressed_stream.ToArray();
							}
							break;
					}
				}
			}

			using (MemoryStream data_stream = new MemoryStream(ReadData))
			using (BinaryReader binary_reader = new BinaryReader(data_stream))
			{
				// Only the low seven bits of the first byte are used as the reader count. Each
				// reader is a length-prefixed string followed by an Int32.
				byte reader_count = (byte)(binary_reader.ReadByte() & 0x7F);
				Readers = new XnbReader[reader_count];
				for (int i = 0; i < reader_count; i++)
				{
					string type = binary_reader.ReadString();
					int version = binary_reader.ReadInt32();

					Readers[i] = new XnbReader(type, version);
				}
				ReadersTextBox.Text = string.Join("\r\n\r\n", Readers.Select(x => x.Type));

				byte[] content = binary_reader.ReadBytes((int)(data_stream.Length - data_stream.Position));

				char[] content_chars = content.Select((x) => HexEditorChar(x)).ToArray();
				OutputBytesTextBox.Text = string.Join(" ", content.Select(x => x.ToString("X2")));
				OutputStringTextBox.Text = new string(content_chars);
			}
		}

		private MemoryStream DecompressLzx(Stream stream, uint compressedSize, uint decompressedSize)
		{
			MemoryStream decompressed_stream = new MemoryStream();
			LzxDecoder decoder = new LzxDecoder();

			int decompressed_size = 0;
			// position counts bytes from the end of the prologue, so each pass seeks to position
			// plus 14 before reading the block header.
			for (int position = 0; position < (long)compressedSize;)
			{
				stream.Seek(position + XNB_COMPRESSED_PROLOGUE_SIZE, SeekOrigin.Begin);

				int byte1 = stream.ReadByte();
				int byte2 = stream.ReadByte();

				int block_size = 0;
				// In a normal header, two big-endian bytes give the block size and the frame stays
				// at 32768. For example, 0x12 0x34 gives 4660.
				block_size = (byte1 << 8) | byte2;

				int frame_size = 32768;


				// A first byte of 0xFF marks a five-byte header: the next two bytes are the frame
				// size and the two after them the block size.
				if (byte1 == 0xFF)
				{
					int tmpbyte1 = byte2;
					byte2 = (byte)stream.ReadByte();
					frame_size = (tmpbyte1 << 8) | byte2;
					byte1 = (byte)stream.ReadByte();
					byte2 = (byte)stream.ReadByte();
					block_size = (byte1 << 8) | byte2;
					position += 5;
				}
				else
				{
					position += 2;
				}

				// A zero block or frame size ends decoding before compressedSize is reached.
				if (block_size == 0 || frame_size == 0)
				{
					break;
				}

				decoder.Decompress(stream, block_size, decompressed_stream, frame_size);
				position += block_size;
				decompressed_size += frame_size;
			}

			// The stream is rewound so the caller reads it from the start.
			decompressed_stream.Seek(0, SeekOrigin.Begin);
			return decompressed_stream;
		}

		private static char HexEditorChar(byte value)
		{
			// Only the listed control bytes become '.'. Every other byte, including other control
			// characters, is shown as the char with the same code.
			char c = (char)value;
			switch (c)
			{
				case '\0':
				case '\n':
				case '\x001E':
				case (char)20:
				case (char)1:
				case (char)2:
				case (char)3:
				case (char)4:
				case (char)5:
				case (char)6:
					c = '.';
					break;
			}
			return c;
		}

		#endregion
		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			PathTextBox = new TextBox();
			DecompressButton = new Button();
			OutputStringTextBox = new TextBox();
			ReadersTextBox = new TextBox();
			OutputBytesTextBox = new TextBox();
			SuspendLayout();
			// 
			// PathTextBox
			// 
			PathTextBox.Location = new Point(12, 14);
			PathTextBox.Name = "PathTextBox";
			PathTextBox.Size = new Size(588, 20);
			PathTextBox.TabIndex = 0;
			PathTextBox.TextChanged += new EventHandler(PathTextBox_TextChanged);
			// 
			// DecompressButton
			// 
			DecompressButton.Location = new Point(606, 12);
			DecompressButton.Name = "DecompressButton";
			DecompressButton.Size = new Size(75, 23);
			DecompressButton.TabIndex = 1;
			DecompressButton.Text = "Decompress";
			DecompressButton.UseVisualStyleBackColor = true;
			DecompressButton.Click += new EventHandler(DecompressButton_Click);
			// 
			// OutputStringTextBox
			// 
			OutputStringTextBox.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			OutputStringTextBox.Location = new Point(544, 40);
			OutputStringTextBox.Multiline = true;
			OutputStringTextBox.Name = "OutputStringTextBox";
			OutputStringTextBox.ReadOnly = true;
			OutputStringTextBox.ScrollBars = ScrollBars.Vertical;
			OutputStringTextBox.Size = new Size(137, 318);
			OutputStringTextBox.TabIndex = 2;
			// 
			// ReadersTextBox
			// 
			ReadersTextBox.Location = new Point(12, 40);
			ReadersTextBox.Multiline = true;
			ReadersTextBox.Name = "ReadersTextBox";
			ReadersTextBox.ReadOnly = true;
			ReadersTextBox.Size = new Size(288, 318);
			ReadersTextBox.TabIndex = 3;
			// 
			// OutputBytesTextBox
			// 
			OutputBytesTextBox.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			OutputBytesTextBox.Location = new Point(306, 40);
			OutputBytesTextBox.Multiline = true;
			OutputBytesTextBox.Name = "OutputBytesTextBox";
			OutputBytesTextBox.ReadOnly = true;
			OutputBytesTextBox.ScrollBars = ScrollBars.Vertical;
			OutputBytesTextBox.Size = new Size(232, 318);
			OutputBytesTextBox.TabIndex = 4;
			// 
			// XnbDecompressor
			// 
			AllowDrop = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(693, 370);
			Controls.Add(OutputBytesTextBox);
			Controls.Add(ReadersTextBox);
			Controls.Add(OutputStringTextBox);
			Controls.Add(DecompressButton);
			Controls.Add(PathTextBox);
			MinimumSize = new Size(709, 409);
			Name = "XnbDecompressor";
			Text = "XnbDecompressor";
			DragDrop += new DragEventHandler(XnbDecompressor_DragDrop);
			DragEnter += new DragEventHandler(XnbDecompressor_DragEnter);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
