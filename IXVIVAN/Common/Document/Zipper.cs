using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using IXVIVAN.Logging;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// Zip 파일을 생성 또는 Unzip하는 기능을 제공하는 클래스
	/// </summary>
	public class Zipper
	{
		// Zip 파일을 구성할 파일 정보(파일명,경로)
		private List<ZipFile> m_files = new List<ZipFile>();
		private ILogger m_logger;

		/// <summary>
		/// 생성자 함수
		/// </summary>
		/// <param name="logger"></param>
		public Zipper(ILogger logger)
		{
			m_logger = logger;
		}

		/// <summary>
		/// .InputStream을 Zip된 .OutputStream을 전환한다.
		/// </summary>
		/// <param name="file">InputStream(.FileStream)</param>
		/// <param name="zos">OutputStream(.ZipOutputStream)</param>
		private void FileToZip(string file, ZipOutputStream zos)
		{
			// The file is copied in 4096-byte chunks. A Read of 0 marks the end of the file.
			int size = 4096;
			byte[] data = new byte[size];
			try 
			{
				using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
				{
					while (true)
					{
						int len = fs.Read(data, 0, size);

						if (len == 0) break;

						zos.Write(data, 0, len);
					}
				}
			} 
			catch (IOException e) 
			{

				m_logger.Error(e.Message);
				// The exception is rethrown so that Zip can log it again and return false.
				throw;
			}
		}

		/// <summary>
		/// Zip된 .InputStream을 .OutputStream으로 전환한다
		/// </summary>
		/// <param name="zis">InputStream(.ZipInputStream)</param>
		/// <param name="file">OutputStream(.FileStream)</param>
		private void ZipToFile(ZipInputStream zis, string file)
		{
			int size = 4096;
			byte[] data = new byte[size];

			// Create directories if need
			string path = Path.GetDirectoryName(file);
			
			m_logger.Debug("zip2file: path=" + path);

			// The parent folder is created before the directory-entry check, so an entry like
			// "Attachments/" still creates its folder.
			if (!String.IsNullOrEmpty(path) && !Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}

			// A name ending in a separator is a directory entry and has no data to write.
			if (file.EndsWith("\\") || file.EndsWith("/"))
			{
				return;
			}

			try
			{
				using (FileStream fs = File.Create(file))
				{
					while (true)
					{
						int len = zis.Read(data, 0, size);

						if (len == 0) break;

						fs.Write(data, 0, len);
					}
				}
			}
			catch (IOException e)
			{
				m_logger.Error(e.Message);
				throw;
			}
		}

		/// <summary>
		/// Zip 파일을 구성할 파일을 추가한다. (주의 : 이 함수는 Zip함수를 호출하기 전에
		/// 선행되어야 한다.)
		/// </summary>
		/// <param name="filename">Zip 파일을 구성할 파일명(Full-Path)</param>
		/// <param name="name">Zip 파일에 추가될 때 이름</param>
		public void AddFile(string filename, string name)
		{
			// Files that do not exist are dropped without notice, so an archive can lack entries
			// that callers added.
			if (File.Exists(filename))
			{
				ZipFile file = new ZipFile(filename, name);

				m_files.Add(file);
			}
		}

		/// <summary>
		/// 선행적으로 AddFile 함수를 호출하여 Zip 파일을 구성할 파일을 추가하여 Zip을 생성한다.
		/// </summary>
		/// <param name="zipFilename">생성할 Zip 파일 명</param>
		/// <returns>수행 성공 여부</returns>
		public bool Zip(string zipFilename)
		{
			try
			{
				using (FileStream fs = File.Create(zipFilename))
				{
					using (ZipOutputStream zos = new ZipOutputStream(fs))
					{
						foreach (ZipFile z in m_files)
						{
							// This is checked again because a file can disappear between AddFile
							// and Zip.
							if (File.Exists(z.Filename))
							{
								ZipEntry entry = new ZipEntry(z.Name);
								// The size is taken from disk before the copy and is set before
								// PutNextEntry writes the entry header.
								entry.Size = new FileInfo(z.Filename).Length;
								zos.PutNextEntry(entry);

								this.FileToZip(z.Filename, zos);
							}
						}
					}
				}

				return true;
			}
			catch (UnauthorizedAccessException uaex)
			{
				m_logger.Fatal(uaex.Message);
			}
			catch (IOException ioex)
			{
				m_logger.Error(ioex.Message);
			}

			return false;
		}

		/// <summary>
		/// Zip 파일로부터 파일을 Unzip 한다. 
		/// </summary>
		/// <param name="zipFilename">Unzip할 Zip 파일명</param>
		/// <param name="path">Unzip된 파일 정보를 기록할 폴더명</param>
		/// <returns>수행 성공 여부</returns>
		public bool Unzip(string zipFilename, string path)
		{
			if (!File.Exists(zipFilename))
			{
				m_logger.Error("file not found.");
				return false;
			}

			try
			{
				using (FileStream fs = File.Open(zipFilename, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					using (ZipInputStream zis = new ZipInputStream(fs))
					{
						while (true)
						{
							ZipEntry entry = zis.GetNextEntry();

							if (entry == null)
							{
								break;
							}

							// Entry names may use "/" or "\". Path.GetFullPath normalises both
							// before the check.
							string target = path + "\\" + entry.Name;

							// Rooted names, and names such as "..\x" that resolve outside path,
							// stop the whole unzip. Entries already extracted stay on disk. The
							// trailing "\" keeps "C:\doc2\a" from passing as a file under
							// "C:\doc".
							if (Path.IsPathRooted(entry.Name) || !Path.GetFullPath(target).StartsWith(Path.GetFullPath(path + "\\"), StringComparison.OrdinalIgnoreCase))
							{
								m_logger.Error("invalid entry name: " + entry.Name);
								return false;
							}

							this.ZipToFile(zis, target);
						}
					}
				}

				return true;
			}
			catch (IOException ioex)
			{
				m_logger.Error(ioex.Message);
			}

			return false;
		}
	}
}
