/*
 * Resolves, creates and cleans up file and folder paths under the user's roaming and local
 * application data folders, and reads, writes and moves XML-serialized objects at those paths. The
 * product and sub-product folder names are read through ConfigAppDomain, with the embedded
 * resources passed as fallbacks, so every path follows the same configuration. GetFileName builds
 * the product/sub-product path, creates any missing folder level, and then applies a
 * FileExistsAction to a file that already exists. Most of the other members either call it or
 * repeat the same create-folders and existing-file steps for a different base folder. The last
 * members add or remove named entries in the Revit host's library paths.
 */
using System;
using System.Collections.Generic;
using GarvoLio.ProgressBar;
using GarvoLio.Utilities;
using GarvoLio.Utilities.SerializationUtils;
using System.IO;
using GarvoLio.Utilities.FileUtils;
using ValviRex;
using Autodesk.Revit.UI;

namespace GarvoLio.Utilities.AppDomainUtils
{
	public class ApplicationData
	{
		/// <summary>
		/// What to do when the resolved file already exists: None returns the existing path
		/// untouched; Delete removes the file; AddIndex returns the first free name with a counter
		/// before the extension; DeleteOrAddIndex tries to delete and falls back to AddIndex only
		/// if the delete throws.
		/// </summary>
		public enum FileExistsAction
		{
			None,
			Delete,
			DeleteOrAddIndex,
			AddIndex
		}

		/// <summary>
		/// Returns the file with the correct path in ApplicationData; if it exists and DeleteIfExist is true, it is deleted first
		/// </summary>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			// Maps the flag to Delete or None, so this overload never produces an indexed name.
			return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}
		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		public static string GetApplicationDataAndToolFolder()
		{
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			// The sub-product name is read twice. The key ending in _HACK is read last and
			// defaults to the value already found, so when it is set it overrides both the normal
			// key and the resource. This overload does not apply the static-folder switch that
			// GetFileName uses, so the two can resolve to different folders.
			string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip40", Properties.Resources.ApplicationData_ProductSip40);
			string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip40", Properties.Resources.ApplicationData_SubProductSip40);
			subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip40_HACK", subProductFolder);
			string path = Path.Combine(productFolder, subProductFolder);
			return Path.Combine(ApplicationData, path);
		}

        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            var ApplicationDataAndToolFolder = GetApplicationDataAndToolFolder();
            ApplicationDataAndToolFolder = Path.Combine(ApplicationDataAndToolFolder, folderName);

            // Existence is checked before creating the folder, so an existing folder is left as it
            // is.
            if (createIfNotExist)
            {
                if(!InputOutputUtilities.DirectoryExists(ApplicationDataAndToolFolder))
                {
                    InputOutputUtilities.CreateDirectory(ApplicationDataAndToolFolder);
                }
            }

            return ApplicationDataAndToolFolder;
        }

		/// <summary>
		/// Puts toolName directly under the product folder and skips the sub-product level. Unlike
		/// GetFolderInApplicationDataAndToolFolder, creation here defaults to off.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
		{
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip40", Properties.Resources.ApplicationData_ProductSip40);
			string path = Path.Combine(productFolder, toolName);
			string ret = Path.Combine(ApplicationData, path);

			if (createIfNotExist)
			{
				if (!InputOutputUtilities.DirectoryExists(ret))
				{
					InputOutputUtilities.CreateDirectory(ret);
				}
			}

			return ret;
		}

		/// <summary>
		/// Reads no configuration and creates nothing, so the caller supplies both folder levels
		/// under roaming application data.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
		{
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			return System.IO.Path.Combine(ApplicationData, t4rName, toolWithVersionName);
		}

		/// <summary>
		/// return the folder where to find the presets and other files
		/// </summary>
		public static string GetApplicationData()
		{
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip40", Properties.Resources.ApplicationData_ProductSip40);
			return Path.Combine(ApplicationData, productFolder);
		}

		/// <summary>
		/// PrepareFileName runs first, so the name used for the path and for any indexed variant is
		/// the prepared one.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string ApplicationData_SubProductSip40 = Properties.Resources.ApplicationData_SubProductSip40;
			string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip40", Properties.Resources.ApplicationData_ProductSip40);
			string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip40", ApplicationData_SubProductSip40);
			// For the product kinds this check reports, the sub-product folder comes from the
			// static-folder key instead, still falling back to the same resource value, and the
			// _HACK key can still override it.
			if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
			{
				subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip40StaticFolder", ApplicationData_SubProductSip40);
			}

			subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip40_HACK", subProductFolder);
			string path = Path.Combine(productFolder, subProductFolder);
			// FileName may contain subfolders, so it is joined before the directory part is split
			// off again. For example, product A, sub-product B and FileName x\y.xml give fileName
			// y.xml and path A\B\x.
			string relativeFilePath = Path.Combine(path, FileName);
			string fileName = Path.GetFileName(relativeFilePath);
			path = Path.GetDirectoryName(relativeFilePath);
			string folder = Path.Combine(ApplicationData, path);
			if (!Directory.Exists(folder))
			{
				// Each level of the relative path is created in turn under ApplicationData, so
				// A\B\x creates A, then A\B, then A\B\x, skipping levels that already exist.
				string[] folderNames = path.Split('\\');
				string currentFolder = ApplicationData;
				foreach (string folderName in folderNames)
				{
					currentFolder = Path.Combine(currentFolder, folderName);
					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}
			string filePath = folder + "\\" + fileName;
			if (File.Exists(filePath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.AddIndex:
						{
							// Starts counting at 1 and uses only the base name, so with report.xml
							// already present this tries report1.xml, report2.xml and so on,
							// returning the first that does not exist. Any subfolder in FileName
							// is dropped because the candidate is combined with folder, which
							// already contains it.
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							// A failed delete, for example on a file held open elsewhere, is not
							// reported. The catch instead switches to the indexed-name search
							// below.
							File.Delete(filePath);
						}
						catch (Exception)
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
						}
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(filePath);
						break;
				}
			}
			return filePath;
		}


		/// <summary>
		/// Works under local (non-roaming) application data with a caller-chosen relative Folder.
		/// Only the Delete action is acted on here; the other actions return the existing path
		/// unchanged.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			var localApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

			string folder = Path.Combine(localApplicationData, Folder);
			if (!Directory.Exists(folder))
			{
				// Folder is treated as relative, split on backslashes and appended level by level
				// to the local application data path.
				string[] folderNames = Folder.Split('\\');
				string currentFolder = localApplicationData;
				for (int i = 0; i <= folderNames.Length - 1; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}
			string result = Path.Combine(folder, FileName);
			if (File.Exists(result) && fileExistsAction == FileExistsAction.Delete)
			{
				InputOutputUtilities.DeleteFile(result);
			}
			return result;
		}


		/// <summary>
		/// return the file name in the given folder
		/// </summary>
		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
		{
			// Folder is expected to be a full path. The levels are rebuilt from an empty string
			// with a trailing backslash, so C:\Data\Out is checked as C:\, then C:\Data\, then
			// C:\Data\Out\.
			if (!Directory.Exists(Folder))
			{
				string[] folderNames = Folder.Split('\\');
				string currentFolder = "";
				for (int i = 0; i <= folderNames.Length - 1; i++)
				{
					currentFolder = currentFolder + folderNames[i] + "\\";
					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}
			// Joined with a literal backslash rather than Path.Combine, so FileName is taken as
			// given relative to Folder.
			string filePath = Folder + "\\" + FileName;
			if (File.Exists(filePath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(Folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(filePath);
						}
						catch (Exception)
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(Folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
						}
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(filePath);
						break;
				}
			}
			return filePath;
		}

		/// <summary>
		/// Returns the same product folder name that GetApplicationData joins onto roaming
		/// application data.
		/// </summary>
		public static string GetToolNameFolderName()
		{
			return ConfigAppDomain.GetValue("ApplicationData_ProductSip40", Properties.Resources.ApplicationData_ProductSip40);
		}

		/// <summary>
		/// return the folder name in the given folder
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			// FolderName may contain several levels. Each one is appended to Folder and created if
			// missing, and the combined path is returned whether it was created now or already
			// existed.
			string result = Path.Combine(Folder, FolderName);
			if (!Directory.Exists(result))
			{
				string[] folderNames = FolderName.Split('\\');
				string currentFolder = Folder;
				for (int i = 0; i <= folderNames.Length - 1; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}
			return result;
		}



		/// <summary>
		/// Same existing-file handling as GetFileName, but the file sits directly in the product
		/// folder. There is no sub-product level, and FileName is not passed through
		/// PrepareFileName.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip40", Properties.Resources.ApplicationData_ProductSip40);
			string folder = Path.Combine(ApplicationData, productFolder);
			if (!Directory.Exists(folder))
			{
				string[] folderNames = productFolder.Split('\\');
				string currentFolder = ApplicationData;
				for (int i = 0; i <= folderNames.Length - 1; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}
			string filePath = folder + "\\" + FileName;
			if (File.Exists(filePath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(filePath);
						}
						catch (Exception)
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
						}
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(filePath);
						break;
				}
			}
			return filePath;
		}
		public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			// Passing true selects FileExistsAction.Delete, so an existing file of that name is
			// removed before the new XML is written.
			string fileName = GetFileName(sFileName, true);
			Serializer.SerializeXml(oSerializationObject, fileName);
		}

		/// <summary>
		/// Uses the caller's product and sub-product folders instead of the configured ones. It
		/// creates them level by level and deletes any existing target through GetFullPath before
		/// serializing.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
		{
			string path = Path.Combine(productFolder, subProductFolder);
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string folder = Path.Combine(ApplicationData,path);
			if (!Directory.Exists(folder))
			{
				string[] folderNames = path.Split('\\');
				string currentFolder = ApplicationData;
				for (int i = 0; i <= folderNames.Length - 1; i++)
				{
					currentFolder = currentFolder + "\\" + folderNames[i];
					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}
			string fullPath = GetFullPath(folder, sFileName, FileExistsAction.Delete);
			Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		public static void DeleteFile(string sFileName)
		{
			// GetFileName with true already deletes an existing file and also creates the folder
			// chain if it is missing, so this call has that side effect even when there is nothing
			// to delete.
			string fileName = GetFileName(sFileName, true);
			InputOutputUtilities.DeleteFile(fileName);
		}

		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			// A missing file gives null instead of an exception. Resolving the name still creates
			// the folder chain.
			string fileName = GetFileName(sFileName, false);
			if (File.Exists(fileName))
			{
				return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
			}
			return null;
		}

		public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
		{
			string path = Path.Combine(productFolder, subProductFolder);
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			// Unlike the single-argument overload, this path creates no folders, because
			// GetFullPath only builds and checks the path.
			string fullPath = GetFullPath(Path.Combine(ApplicationData, path), sFileName, FileExistsAction.None);
			if (File.Exists(fullPath))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
			}
			return null;
		}

		public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{
			string path = Path.Combine(productFolder, subProductFolder);
			var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return GetFullPath(Path.Combine(ApplicationData,path), sFileName, FileExistsAction.None);
		}

		/// <summary>
		/// Shares the existing-file handling of GetFileName but neither creates folders nor
		/// prepares the name. The caller must make sure folder exists if it will write there.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{
			string filePath = folder + "\\" + FileName;
			if (File.Exists(filePath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.AddIndex:
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
							break;
						}
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(filePath);
						}
						catch (Exception)
						{
							int index = 1;
							do
							{
								string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
								filePath = Path.Combine(folder, indexedFileName);
								index++;
							}
							while (File.Exists(filePath));
						}
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(filePath);
						break;
				}
			}
			return filePath;
		}
        /// <summary>
        /// Probes write access by creating and deleting a small file. The product and sub-product
        /// names come straight from the resources, without the configuration overrides used
        /// elsewhere. Any exception, not only access denial, yields false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string productPath = Path.Combine(Properties.Resources.ApplicationData_ProductSip40, Properties.Resources.ApplicationData_SubProductSip40);
                string folder = Path.Combine(folderPath, productPath);

                string path = folder + "\\" + "test_Permissions.txt";
                if (Directory.Exists(folder))
                {
                    using (FileStream stream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }

                    File.Delete(path);
                }
                else
                {
                    // When the product folder does not exist yet, the probe is written to the
                    // roaming application data root instead, which tests whether the folder could
                    // be created there.
                    path = folderPath + "\\" + "test_Permissions.txt";

                    using (FileStream stream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("sometext");
                        }
                    }

                    File.Delete(path);
                }
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A folder that does not exist is not probed and gives true. Only a failed create, write
        /// or delete of the probe file gives false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            try
            {
                string path = folder + "\\" + "test_Permissions.txt";

                if (Directory.Exists(folder))
                {
                    using (FileStream stream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }

                    File.Delete(path);
                }
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Every exception, including one thrown while deserializing, is turned into null, so
        /// callers cannot tell a bad file from a missing one. The catchExceptions argument is not
        /// read.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string fileName = GetFileName(sFileName, false);
                if (File.Exists(fileName))
                {
                    return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        

        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                // The caller's useCanDeserializeToCheck flag is passed as the fourth argument. The
                // other DeserializeXml overloads pass false there.
                return Serializer.DeserializeXml(oSerializationClass, fullPath,false, useCanDeserializeToCheck);
            }
            return null;
        }


        public static string GetFilePath(string sFileName)
        {
            // Same path as GetFileName with no deletion. The folder chain is created as a side
            // effect.
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// The old file is copied and then deleted rather than moved; the copy overwrites any
        /// existing target, so a failed copy leaves the target as it was. Every failure is
        /// swallowed, so the caller gets no sign that the rename failed.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names are resolved against the configured product folder, so pathOld and
                // pathNew are relative names, not full paths.
                string path = GetFileName(pathOld, false);
                string destFileName = GetFileName(pathNew, false);

                InputOutputUtilities.CopyFile(path, destFileName);
                File.Delete(path);
            }
            catch (Exception)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            // Writes straight to fullPath with no folder creation and no existing-file handling.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }


        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {

                // Only an existing file has dates to keep. A new file falls through to the plain
                // write in the else branch.
                try
                {
                    // retain the time

                    string tempFileName = FileNameUtils.GetFileTempName(fullPath);

                    // The dates are read before anything is written, because overwriting fullPath
                    // would change them. They are applied to the temporary file after it is
                    // serialized, since the write itself would otherwise refresh them.
                    DateTime lastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = FileInfoUtils.GetCreationTime(fullPath);

                    // save on temp file
                    Serializer.SerializeXml(oSerializationObject, tempFileName);

                    // set creationtime the same (on new file)
                    FileInfoUtils.SetCreationTime(tempFileName, creationTime);

                    // set LastWriteTime the same (on new file)
                    FileInfoUtils.SetLastWriteTime(tempFileName, lastWriteTime);

                    // copy on real file
                    InputOutputUtilities.CopyFile(tempFileName, fullPath);

                    // delete tmp file
                    InputOutputUtilities.DeleteFile(tempFileName);
                }
                catch
                {
                    // dont retain the time
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                // dont retain the time
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }


        /// <summary>
        /// Builds the path only; nothing is created or checked.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            var ApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(ApplicationData, path);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // Errors are swallowed, and a missing file is not reported either.
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any existing destination is overwritten, and kept when the copy fails. An empty string
        /// signals that the copy failed.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // Resolving the destination creates the folder chain even when the copy then fails.
            string destinationFullFileName = GetFileName(destinationFileName, false);

            try
            {
                InputOutputUtilities.CopyFile(sourceFullFileName, destinationFullFileName);
                return destinationFullFileName;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Entries stored under the bare name and under both prefixed forms are removed first. The
        /// new entry is then stored under the name with the T4B prefix.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            var paths = application.ControlledApplication.GetLibraryPaths();

            displayName = "T4B " + displayName;

            foreach (KeyValuePair<string, string> item in paths)
            {
                // A matching key that already points at libraryPath causes no write back to the
                // host. A different path replaces the entry. The method returns right after either
                // case, so the dictionary is not enumerated further after being changed.
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        paths.Remove(item);
                        paths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(paths);
                    }
                    return;
                }
            }

            // Reached only when no key matched. The new entry is added and the whole dictionary is
            // written back through the Revit API.
            paths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(paths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three keys for the name: the bare name, the T4B form and the T4R form. It
        /// writes the dictionary back only when at least one key was found. Any exception is
        /// swallowed, so a failure leaves the library paths as they were.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                var paths = application.ControlledApplication.GetLibraryPaths();

                string key = "T4B " + displayName;

                bool removed = false;

                if (paths.ContainsKey(displayName))
                {
                    paths.Remove(displayName);
                    removed = true;
                }

                if (paths.ContainsKey(key))
                {
                    paths.Remove(key);
                    removed = true;
                }

                key = "T4R " + displayName;

                if (paths.ContainsKey(key))
                {
                    paths.Remove(key);
                    removed = true;
                }

                if (removed)
                    application.ControlledApplication.SetLibraryPaths(paths);
            }
            catch 
            {
            }
        }
    }
}
