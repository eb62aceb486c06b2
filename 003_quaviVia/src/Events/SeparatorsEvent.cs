using System;
using System.IO;

namespace quaviVia.Events {
	/// <summary>
	/// This represents the events separators
	/// </summary>
	class SeparatorsEvent {
		/// <summary>
		/// Selects which field Extract stores into; the numeric values are not written to the file
		/// or the log.
		/// </summary>
		private enum SeparatorType {
			Header = 0x00,
			Gps = 0x01,
			Thumbnail = 0x02,
			Video1 = 0x03,
			Video0 = 0x04
		}

		/// <summary>
		/// The header separator
		/// </summary>
		private Int32? headerSeparator;

		/// <summary>
		/// The gps separator
		/// </summary>
		private Int32? gpsSeparator;

		/// <summary>
		/// The thumbnail separator
		/// </summary>
		private Int32? thumbnailSeparator;

		/// <summary>
		/// The video1 separator
		/// </summary>
		private Int32? video1Separator;

		/// <summary>
		/// The video 0 separator
		/// </summary>
		private Int32? video0Separator;

		/// <summary>
		/// The footer separator
		/// </summary>
		private Int32? footerSeparator;

		/// <summary>
		/// Initializes a new instance of the <see cref="SeparatorsEvent" /> class.
		/// </summary>
		public SeparatorsEvent() {
			// Null marks a separator not yet read, so the log can omit it.
			headerSeparator = null;
			gpsSeparator = null;
			thumbnailSeparator = null;
			video1Separator = null;
			video0Separator = null;
			footerSeparator = null;
		}

		/// <summary>
		/// Gets the log.
		/// </summary>
		/// <value>
		/// The log.
		/// </value>
		public string Log {
			get {
				// Sections appear in a fixed order, with Video 0 before Video 1, and only the ones
				// that have been read are listed. An instance with nothing read gives an empty
				// string.
				string log = string.Empty;

				if (this.headerSeparator.HasValue) {
					// "X" prints uppercase hex with no leading zeros and negative values as their
					// two's-complement form, for example -1 prints as 0xFFFFFFFF.
					log = log + "Header separator: 0x" + this.headerSeparator.Value.ToString("X") + Environment.NewLine;
				}

				if (this.gpsSeparator.HasValue) {
					log = log + "Gps separator: 0x" + this.gpsSeparator.Value.ToString("X") + Environment.NewLine;
				}

				if (this.thumbnailSeparator.HasValue) {
					log = log + "Thumbnail separator: 0x" + this.thumbnailSeparator.Value.ToString("X") + Environment.NewLine;
				}

				if (this.video0Separator.HasValue) {
					log = log + "Video 0 separator: 0x" + this.video0Separator.Value.ToString("X") + Environment.NewLine;
				}

				if (this.video1Separator.HasValue) {
					log = log + "Video 1 separator: 0x" + this.video1Separator.Value.ToString("X") + Environment.NewLine;
				}

				if (this.footerSeparator.HasValue) {
					log = log + "Footer separator: 0x" + this.footerSeparator.Value.ToString("X") + Environment.NewLine;
				}

				return log;
			}
		}


		/// <summary>
		/// Extracts the header.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <param name="error">The error.</param>
		/// <returns></returns>
		public bool ExtractHeader(BinaryReader br, out string error) {
			// Each call consumes four bytes from the current position, so the calls must follow
			// the file's section order.
			return Extract(br, SeparatorType.Header, out error);
		}

		/// <summary>
		/// Extracts the gps.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <returns></returns>
		public bool ExtractGps(BinaryReader br) {
			return Extract(br, SeparatorType.Gps);
		}

		/// <summary>
		/// Extracts the thumbnail.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <returns></returns>
		public bool ExtractThumbnail(BinaryReader br) {
			return Extract(br, SeparatorType.Thumbnail);
		}

		/// <summary>
		/// Extracts the video1.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <returns></returns>
		public bool ExtractVideo1(BinaryReader br) {
			return Extract(br, SeparatorType.Video1);
		}

		/// <summary>
		/// Extracts the video0.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <returns></returns>
		public bool ExtractVideo0(BinaryReader br) {
			return Extract(br, SeparatorType.Video0);
		}

		/// <summary>
		/// Extracts the footer.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <param name="error">The error.</param>
		/// <returns></returns>
		public bool ExtractFooter(BinaryReader br, out string error) {

			error = string.Empty;

			const int vWinPhGpsFooterHasCheckSumCodeLength = 4;

			try {
				// Seeks from the end so the last four bytes of the file are read, whatever the
				// stream position was. This moves the stream position; a later sequential read
				// would start at the file's end.
				br.BaseStream.Seek(-1 * vWinPhGpsFooterHasCheckSumCodeLength, SeekOrigin.End);
				footerSeparator = br.ReadInt32();
				return true;
			}
			catch (Exception ex) {
				error = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Extracts the specified br.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <param name="separatorType">Type of the separator.</param>
		/// <param name="error">The error.</param>
		/// <returns></returns>
		private bool Extract(BinaryReader br, SeparatorType separatorType, out string error) {

			// Set before the try because an out parameter must be assigned on every path,
			// including the success path.
			error = string.Empty;

			try {
				// BinaryReader reads little-endian, so bytes 01 02 03 04 give 0x04030201. The
				// stream advances four bytes even if the type matches no branch below.
				Int32 returnInt = br.ReadInt32();

				if (separatorType == SeparatorType.Header) {
					headerSeparator = returnInt;
				} else if (separatorType == SeparatorType.Gps) {
					gpsSeparator = returnInt;
				} else if (separatorType == SeparatorType.Thumbnail) {
					thumbnailSeparator = returnInt;
				} else if (separatorType == SeparatorType.Video1) {
					video1Separator = returnInt;
				} else if (separatorType == SeparatorType.Video0) {
					video0Separator = returnInt;
				}

				return true;
			} catch (Exception ex) {
				error = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Extracts the specified br.
		/// </summary>
		/// <param name="br">The br.</param>
		/// <param name="separatorType">Type of the separator.</param>
		/// <returns></returns>
		private bool Extract(BinaryReader br, SeparatorType separatorType) {
			// The error message is dropped, so callers of the public Gps, Thumbnail and Video
			// methods only see false when fewer than four bytes remain.
			string error;
			return Extract(br, separatorType, out error);
		}
	}
}
