/*
 * Resolves file and folder paths under the user's roaming application-data folder. The product and
 * sub-product folder names come from ConfigAppDomain keys, falling back to resource defaults. The
 * path builders create any missing folders one segment at a time. When the target file already
 * exists, they apply a FileExistsAction: keep it, delete it, or choose the first free name with a
 * numeric index. The XML serialize, deserialize, delete, rename and copy helpers resolve their
 * paths through GetFileName or GetFullPath and then hand the result to Serializer or the file
 * APIs. Write-permission probes and Revit library-path registration on a UIControlledApplication
 * complete the set.
 */
using RenraNix.Utilities.SerializationUtils;
using System;
using System.Collections.Generic;
using System.IO;
using RenraNix.Utilities.FileUtils;
using RenraNix.Utilities.Properties;
using Autodesk.Revit.UI;

namespace RenraNix.Utilities.AppDomainUtils
{
    /// <summary>
    /// Holds only static members and no state of its own; each call asks ConfigAppDomain for the
    /// folder names again instead of caching them.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Tells a path builder what to do when the file already exists; when it does not exist,
        /// every value returns the plain path. GetFileName, GetFileNameInFolder,
        /// GetFileNameInToolsFolder and GetFullPath handle all four values, while
        /// GetFileNameInUserLocal honours only Delete.
        /// </summary>
        public enum FileExistsAction
        {
            /// <summary>
            /// The existing file is left alone and its path is returned.
            /// </summary>
            None,
            /// <summary>
            /// The existing file is removed through InputOutputUtilities.DeleteFile and the same
            /// path is returned, now free.
            /// </summary>
            Delete,
            /// <summary>
            /// File.Delete is tried first; only if it throws, for example on a locked file, is an
            /// indexed name searched for instead.
            /// </summary>
            DeleteOrAddIndex,
            /// <summary>
            /// Never deletes: the first indexed name that does not exist is returned, e.g. with
            /// report.xml present, report1.xml, or report2.xml if report1.xml is taken too.
            /// </summary>
            AddIndex,
        }

        /// <summary>
        /// true maps to Delete and false to None, so this overload never picks an indexed name.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }
        /// <summary>
        /// Same true/false mapping as the GetFileName overload, but the path is resolved under the
        /// product folder only.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }
        /// <summary>
        /// Returns %APPDATA%\product\sub-product without creating anything. Unlike GetFileName, it
        /// has no StaticFolder branch, so under that configuration the two can resolve to different
        /// sub-product folders.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolderName = ConfigAppDomain.GetValue("ApplicationData_ProductG49", Resources.ApplicationData_ProductG49);
            string subProductFolderName = ConfigAppDomain.GetValue("ApplicationData_SubProductG49", Resources.ApplicationData_SubProductG49);
            // The _HACK key's default is the name just read, so when that key is absent the
            // sub-product name stays as it was; when it is present, it replaces it.
            subProductFolderName = ConfigAppDomain.GetValue("ApplicationData_SubProductG49_HACK", subProductFolderName);
            string toolNameFolderName = System.IO.Path.Combine(productFolderName, subProductFolderName);

            return System.IO.Path.Combine(appDataPathIsolatedStorage, toolNameFolderName);
        }

        /// <summary>
        /// Appends folderName to the product\sub-product folder. Here createIfNotExist defaults to
        /// true, whereas the toolName overload defaults to false.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = GetApplicationDataAndToolFolder();
            folder = System.IO.Path.Combine(folder, folderName);
            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(folder))
                {
                    InputOutputUtilities.CreateDirectory(folder);
                }
            }
            return folder;
        }

        /// <summary>
        /// вернуть папку %APPDATA%\продукт\toolName
        /// </summary>
        /// <param name="toolName">первая папка, название инструмента с годом</param>
        /// <param name="createIfNotExist">создать папку, если её нет</param>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            // The toolName argument takes the place of the configured sub-product folder, giving
            // %APPDATA%\product\toolName.
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolderName = ConfigAppDomain.GetValue("ApplicationData_ProductG49", Resources.ApplicationData_ProductG49);
            string toolNameFolderName = System.IO.Path.Combine(productFolderName, toolName);
            string finalFolder = System.IO.Path.Combine(appDataPathIsolatedStorage, toolNameFolderName);

            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(finalFolder))
                {
                    InputOutputUtilities.CreateDirectory(finalFolder);
                }
            }
            return finalFolder;
        }

        /// <summary>
        /// Reads no configuration and creates nothing: both names are joined straight under
        /// %APPDATA%.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Product level only, with no sub-product folder and no creation.
        /// </summary>
        public static string GetApplicationData()
        {
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolderName = ConfigAppDomain.GetValue("ApplicationData_ProductG49", Resources.ApplicationData_ProductG49);
            return System.IO.Path.Combine(appDataPathIsolatedStorage, productFolderName);
        }


        /// <summary>
        /// выдает путь к существующему файлу. Если его не было он будет создан. Если его надо удалить удали его сразу.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // StringUtils.PrepareFileName runs before any path is built, so the indexed names
            // below are derived from its result, not from the raw argument.
            FileName = StringUtils.PrepareFileName(FileName);

            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string productFolderName = ConfigAppDomain.GetValue("ApplicationData_ProductG49", Resources.ApplicationData_ProductG49);
            string subProductFolderName = ConfigAppDomain.GetValue("ApplicationData_SubProductG49", Resources.ApplicationData_SubProductG49);
            // In this configuration the sub-product name comes from the StaticFolder key, with the
            // same resource default; the _HACK key read next still overrides it.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProductFolderName = ConfigAppDomain.GetValue("ApplicationData_SubProductG49StaticFolder", Resources.ApplicationData_SubProductG49);
            }
            subProductFolderName = ConfigAppDomain.GetValue("ApplicationData_SubProductG49_HACK", subProductFolderName);

            string toolNameFolderName = System.IO.Path.Combine(productFolderName, subProductFolderName);

            #region чтоб список файлов не был безумно длинным. отображение файлов в папках
            // FileName may carry subfolders. For "Logs\a.xml", finalFileName becomes
            // product\sub\Logs\a.xml, onlyFileName becomes a.xml, and toolNameFolderName becomes
            // product\sub\Logs, so the loop below also creates Logs.
            string finalFileName = System.IO.Path.Combine(toolNameFolderName, FileName);
            string onlyFileName = System.IO.Path.GetFileName(finalFileName);
            toolNameFolderName = System.IO.Path.GetDirectoryName(finalFileName);
            #endregion чтоб список файлов не был безумно длинным. отображение файлов в папках

            string folder = System.IO.Path.Combine(appDataPathIsolatedStorage, toolNameFolderName);
            string strreturn;
            #region create folder if not exist
            // The folder chain is created segment by segment, splitting on backslashes only. For
            // product\sub\Logs it creates %APPDATA%\product, then ...\sub, then ...\Logs, skipping
            // those that already exist.
            if (!System.IO.Directory.Exists(folder))
            {
                string[] folderNames = toolNameFolderName.Split('\\');
                string folderPath = appDataPathIsolatedStorage;
                foreach (string folderName in folderNames)
                {
                    folderPath = System.IO.Path.Combine(folderPath, folderName);
                    if (!System.IO.Directory.Exists(folderPath))
                    {
                        System.IO.Directory.CreateDirectory(folderPath);
                    }
                }

            }
            #endregion create folder if not exist
            // Only folders are created; the file itself is not, so a caller using None gets a path
            // that may not exist yet.
            strreturn = folder + "\\" + onlyFileName;
            // The switch runs only when the file already exists; otherwise the plain path is
            // returned whatever the action.
            if (System.IO.File.Exists(strreturn))
            {
                #region Если надо допиши новый индекс к имени файла_если надо удали или перемести
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(strreturn);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                // If this delete succeeds, the original path is returned and is
                                // now free.
                                System.IO.File.Delete(strreturn);
                            }
                            catch (Exception)
                            {
                                // add new file name with index
                                int baseIndex = 1;
                                // Any exception from the delete lands here, so the file keeps its
                                // name and a sibling name is chosen instead.
                                do
                                {
                                    // The index goes between the bare name and its extension, and
                                    // the folder already includes any subfolder part. "Logs\a.xml"
                                    // with a.xml locked gives ...\Logs\a1.xml.
                                    string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                    strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                    baseIndex++;
                                } while (System.IO.File.Exists(strreturn));
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            // Starts at 1, so when the file exists the original name is never
                            // returned.
                            int baseIndex = 1;
                            do
                            {
                                string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                baseIndex++;
                            } while (System.IO.File.Exists(strreturn));

                        }
                        break;
                    default:
                        break;
                }
                #endregion Если надо допиши новый индекс к имени файла_если надо удали или перемести
            }
            #region return value
            return strreturn;
            #endregion return value
        }

        /// <summary>
        /// Works under LocalApplicationData, the non-roaming profile folder, and reads no
        /// ConfigAppDomain keys. Folder may contain several backslash-separated levels, and each
        /// level is created.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string folder = System.IO.Path.Combine(appDataPathIsolatedStorage, Folder);
            #region create folder if not exist
            if (!System.IO.Directory.Exists(folder))
            {
                string[] folderNames = Folder.Split('\\');
                string folderPath = appDataPathIsolatedStorage;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    // Uses plain backslash concatenation, so a Folder ending in a backslash gives
                    // a doubled separator in the intermediate paths.
                    folderPath = folderPath + "\\" + folderNames[index];
                    if (!System.IO.Directory.Exists(folderPath))
                    {
                        System.IO.Directory.CreateDirectory(folderPath);
                    }
                }

            }
            #endregion create folder if not exist
            // FileName is not split here, so any subfolder inside it must already exist.
            string strreturn = System.IO.Path.Combine(folder, FileName);
            if (System.IO.File.Exists(strreturn))
            {
                #region Если надо допиши новый индекс к имени файла_если надо удали или перемести
                // Only Delete acts; DeleteOrAddIndex and AddIndex fall to default and return the
                // existing file's path unchanged.
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(strreturn);
                        break;
                    default:
                        break;
                }
                #endregion Если надо допиши новый индекс к имени файла_если надо удали или перемести
            }
            #region return value

            return strreturn;
            #endregion return value
        }

        /// <summary>
        /// Folder is used exactly as given, with no application-data root, and it is created if it
        /// is missing.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string folder = Folder;
            #region create folder if not exist
            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }
            // Every segment of FileName except the last is treated as a subfolder: the loop stops
            // at Length - 2. For "A\B\c.txt" it creates Folder\A and then Folder\A\B.
            string[] folderNames = FileName.Split('\\');
            string folderPath = Folder;
            for (int index = 0; index <= folderNames.Length - 2; ++index)
            {
                folderPath = folderPath + "\\" + folderNames[index];
                if (!System.IO.Directory.Exists(folderPath))
                {
                    System.IO.Directory.CreateDirectory(folderPath);
                }
            }
            #endregion create folder if not exist
            // Joined with a backslash rather than Path.Combine, so FileName keeps any relative
            // subfolder part.
            string strreturn = folder + "\\" + FileName;
            if (System.IO.File.Exists(strreturn))
            {
                #region Если надо допиши новый индекс к имени файла_если надо удали или перемести
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(strreturn);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(strreturn);
                            }
                            catch (Exception)
                            {
                                // add new file name with index
                                int baseIndex = 1;
                                do
                                {
                                    string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                    strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                    baseIndex++;
                                } while (System.IO.File.Exists(strreturn));
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int baseIndex = 1;
                            do
                            {
                                string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                baseIndex++;
                            } while (System.IO.File.Exists(strreturn));

                        }
                        break;
                    default:
                        break;
                }
                #endregion Если надо допиши новый индекс к имени файла_если надо удали или перемести
            }
            #region return value
            return strreturn;
            #endregion return value
        }
        /// <summary>
        /// вернуть только название папки продукта
        /// </summary>
        public static string GetToolNameFolderName()
        {
            // Returns just the configured product folder name, not a full path.
            return ConfigAppDomain.GetValue("ApplicationData_ProductG49", Resources.ApplicationData_ProductG49);
        }

        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            // The result is Folder\FolderName. The levels of FolderName are created one by one
            // under Folder, and fileExistsAction is not consulted.
            string folder = System.IO.Path.Combine(Folder, FolderName);
            #region create folder if not exist
            if (!System.IO.Directory.Exists(folder))
            {
                string[] folderNames = FolderName.Split('\\');
                string folderPath = Folder;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    folderPath = folderPath + "\\" + folderNames[index];
                    if (!System.IO.Directory.Exists(folderPath))
                    {
                        System.IO.Directory.CreateDirectory(folderPath);
                    }
                }

            }
            #endregion create folder if not exist
            return folder;
        }

        /// <summary>
        /// %APPDATA%\продукт\FileName
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolderName = ConfigAppDomain.GetValue("ApplicationData_ProductG49", Resources.ApplicationData_ProductG49);
            // This is already the absolute path %APPDATA%\product.
            string toolNameFolderName = System.IO.Path.Combine(appDataPathIsolatedStorage, productFolderName);

            // Path.Combine returns its second argument when that argument is rooted, so folder
            // ends up as %APPDATA%\product.
            string folder = System.IO.Path.Combine(appDataPathIsolatedStorage, toolNameFolderName);
            #region create folder if not exist
            if (!System.IO.Directory.Exists(folder))
            {
                // The split runs on the product name, so a product setting containing backslashes
                // creates each of its levels.
                string[] folderNames = productFolderName.Split('\\');
                string folderPath = appDataPathIsolatedStorage;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    folderPath = folderPath + "\\" + folderNames[index];
                    if (!System.IO.Directory.Exists(folderPath))
                    {
                        System.IO.Directory.CreateDirectory(folderPath);
                    }
                }

            }
            #endregion create folder if not exist
            // FileName is used as given: unlike GetFileName, it does not pass through
            // PrepareFileName.
            string strreturn = folder + "\\" + FileName;
            if (System.IO.File.Exists(strreturn))
            {
                #region Если надо допиши новый индекс к имени файла_если надо удали или перемести
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(strreturn);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(strreturn);
                            }
                            catch (Exception)
                            {
                                // add new file name with index
                                int baseIndex = 1;
                                do
                                {
                                    string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                    strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                    baseIndex++;
                                } while (System.IO.File.Exists(strreturn));
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int baseIndex = 1;
                            do
                            {
                                string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                baseIndex++;
                            } while (System.IO.File.Exists(strreturn));
                        }
                        break;
                    default:
                        break;
                }
                #endregion Если надо допиши новый индекс к имени файла_если надо удали или перемести
            }
            #region return value
            return strreturn;
            #endregion return value
        }
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // GetFileName with true removes any existing file before Serializer writes, so the
            // previous content is already gone once serialization starts.
            string FileName = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, FileName);
        }


        /// <summary>
        /// Takes explicit product and sub-product folder names instead of the ConfigAppDomain
        /// values, creates their chain under %APPDATA%, and deletes any existing file through
        /// GetFullPath before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string subProd = System.IO.Path.Combine(productFolder, subProductFolder);
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string folder = System.IO.Path.Combine(appDataPathIsolatedStorage, subProd); 
            if (!System.IO.Directory.Exists(folder))
            {
                string[] folderNames = subProd.Split('\\');
                string folderPath = appDataPathIsolatedStorage;
                for (int index = 0; index <= folderNames.Length - 1; ++index)
                {
                    folderPath = folderPath + "\\" + folderNames[index];
                    if (!System.IO.Directory.Exists(folderPath))
                    {
                        System.IO.Directory.CreateDirectory(folderPath);
                    }
                }

            }
            string FileName = GetFullPath(folder, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, FileName);
        }

        public static void DeleteFile(string sFileName)
        {
            // Resolving through GetFileName applies the sub-product rules and creates the folder
            // chain even when there is nothing to delete.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // GetFileName with None creates any missing folders as a side effect. A missing file
            // gives null, and nothing here catches errors from Serializer.
            string path = GetFileName(sFileName, false);
            if (System.IO.File.Exists(path))
            {
                return Serializer.DeserializeXml(oSerializationClass, path, false, false);
            }
            return null;
        }
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string subProd = System.IO.Path.Combine(productFolder, subProductFolder);
            // GetFullPath creates no folders, so this overload leaves the disk untouched when the
            // file is absent and returns null.
            string FileName = GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), subProd), sFileName, FileExistsAction.None);

            if (System.IO.File.Exists(FileName))
            {
                return Serializer.DeserializeXml(oSerializationClass, FileName, false, false);
            }
            return null;
        }
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string subProd = System.IO.Path.Combine(productFolder, subProductFolder);
            // Only builds the path: no folder creation and no existence check.
            return GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), subProd), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Applies FileExistsAction to folder\FileName without creating folder. With C:\X\a.xml
        /// present and AddIndex, the result is C:\X\a1.xml.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string strreturn = folder + "\\" + FileName;
            if (System.IO.File.Exists(strreturn))
            {
                #region Если надо допиши новый индекс к имени файла_если надо удали или перемести
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(strreturn);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(strreturn);
                            }
                            catch (Exception)
                            {
                                // add new file name with index
                                int baseIndex = 1;
                                do
                                {
                                    string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                    strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                    baseIndex++;
                                } while (System.IO.File.Exists(strreturn));
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int baseIndex = 1;
                            do
                            {
                                string indexedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + baseIndex.ToString() + System.IO.Path.GetExtension(FileName);
                                strreturn = System.IO.Path.Combine(folder, indexedFileName);
                                baseIndex++;
                            } while (System.IO.File.Exists(strreturn));

                        }
                        break;
                    default:
                        break;
                }
                #endregion Если надо допиши новый индекс к имени файла_если надо удали или перемести
            }
            #region return value
            return strreturn;
            #endregion return value
        }

        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string appDataPathIsolatedStorage = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            // Reads the resource defaults directly, so any ConfigAppDomain override of the product
            // or sub-product name does not affect which folder is probed.
            string subProd = System.IO.Path.Combine(Resources.ApplicationData_ProductG49, Resources.ApplicationData_SubProductG49);
            string folder = System.IO.Path.Combine(appDataPathIsolatedStorage, subProd);

            // The probe goes into the product\sub-product folder when it exists; otherwise the
            // else branch probes the %APPDATA% root instead.
            string testFile = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    // FileMode.Create overwrites a leftover probe file from an earlier run rather
                    // than failing on it.
                    using (System.IO.FileStream fs = new FileStream(testFile, FileMode.Create))
                    {
                        using (System.IO.TextWriter textWriter = new StreamWriter(fs))//тестим на запись
                        {
                            textWriter.WriteLine("some text");
                        }
                    }
                    // The delete is inside the try, so a probe that can be written but not removed
                    // also yields false.
                    System.IO.File.Delete(testFile);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                testFile = appDataPathIsolatedStorage + "\\test_Permissions.txt";
                try
                {
                    using (System.IO.FileStream fs = new FileStream(testFile, FileMode.Create))
                    {
                        using (System.IO.TextWriter textWriter = new StreamWriter(fs))//тестим на запись
                        {
                            textWriter.WriteLine("sometext");
                        }
                    }
                    System.IO.File.Delete(testFile);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            // Unlike the parameterless overload, a folder that does not exist is not probed at all
            // and the result is true.
            string testFile = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (System.IO.FileStream fs = new FileStream(testFile, FileMode.Create))
                    {
                        using (System.IO.TextWriter textWriter = new StreamWriter(fs))//тестим на запись
                        {
                            textWriter.WriteLine("some text");
                        }
                    }
                    System.IO.File.Delete(testFile);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same as DeserializeXml but, with catchExceptions, any exception, including a failed
        /// parse, gives null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            // The exception filter means that when catchExceptions is false the exception is not
            // caught, and it propagates with its original stack.
            try
            {
                string path = GetFileName(sFileName, false);
                if (System.IO.File.Exists(path))
                {
                    return Serializer.DeserializeXml(oSerializationClass, path, false, false);
                }
                return null;
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes a full path with no application-data resolution; useCanDeserializeToCheck is
        /// passed through as Serializer's fourth argument.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (System.IO.File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            // Same as GetFileName with false: folders are created, and an existing file is neither
            // deleted nor indexed.
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Moves a file inside the application data folder: copies it to the new name and deletes the old one.
        /// Returns false when the copy or the delete fails; an existing file at the new name is
        /// replaced only by a successful copy.
        /// </summary>
        /// <param name="pathOld"></param>
        /// <param name="pathNew"></param>
        public static bool RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names go through GetFileName with None, so both folder chains are created
                // and neither name is indexed or deleted.
                string oldPath = GetFileName(pathOld, false);
                // An existing file at the target name is overwritten by the copy, so it is kept
                // when the copy fails.
                string newPath = GetFileName(pathNew, false);
                File.Copy(oldPath, newPath, true);
                // If this delete throws after a successful copy, the method returns false while
                // both the old and the new file exist.
                File.Delete(oldPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            // The path is used exactly as given; no folder is created first.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }


        /// <summary>
        /// Keeps the creation and last-write times of an existing file. The new content is written
        /// to a temp name, the old times are stamped onto the temp file, and the temp file is
        /// copied over fullPath and then removed. Any failure in that sequence falls back to a
        /// plain write, which does not keep the times.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (System.IO.File.Exists(fullPath))
            {
                try
                {
                    // The times are read before anything is written, because the temp file is
                    // serialized first and only afterwards given the old file's creation and write
                    // times.
                    string tempFile = FileNameUtils.GetFileTempName(fullPath);
                    DateTime modifiedTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime createdTime = FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, tempFile);
                    FileInfoUtils.SetCreationTime(tempFile, createdTime);
                    FileInfoUtils.SetLastWriteTime(tempFile, modifiedTime);
                    InputOutputUtilities.CopyFile(tempFile, fullPath);
                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }

        }

        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string subProd = System.IO.Path.Combine(productFolder, subProductFolder);
            // Builds the path only; no configuration, no creation.
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), subProd);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // File.Delete does not throw for a missing file, and every other exception is
                // swallowed, so this call never reports failure.
                System.IO.File.Delete(fullPath);
            }
            catch (Exception)
            {

            }
        }

        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // GetFileName sits outside the try, so its exceptions propagate, while a failed copy
            // returns string.Empty. An existing destination is overwritten.
            string oFileNameNew = GetFileName(destinationFileName, false);
            try
            {
                File.Copy(sourceFullFileName, oFileNameNew, true);
                return oFileNameNew;
            }
            catch
            {

            }
            return string.Empty;
        }

        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            // Clears the plain, "T4B " and "T4R " entries first, then re-reads the dictionary so
            // the loop sees the result.
            RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
            // Entries are stored under the "T4B " prefix: displayName "Families" becomes the key
            // "T4B Families".
            displayName = "T4B " + displayName;
            // After the removal above, the key is normally absent, so this loop usually falls
            // through to the Add below. It only matches if the removal failed silently.
            foreach (KeyValuePair<string, string> pair in libraryPaths)
            {
                if (pair.Key.Equals(displayName))
                {
                    if (!pair.Value.Equals(libraryPath))
                    {
                        // Removing the pair through the collection interface removes the entry
                        // only when both its key and its value match. The method returns right
                        // after, so the foreach does not continue over the modified dictionary.
                        libraryPaths.Remove(pair);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }
                    return;
                }
            }
            libraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three keys: displayName, "T4B " + displayName and "T4R " + displayName. It
        /// writes back only when one was present and swallows any exception, so a failure leaves
        /// the library paths as they were without notice.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
                string prefixedName = "T4B " + displayName;
                bool changed = false;
                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    changed = true;
                }
                if (libraryPaths.ContainsKey(prefixedName))
                {
                    libraryPaths.Remove(prefixedName);
                    changed = true;
                }
                prefixedName = "T4R " + displayName;
                if (libraryPaths.ContainsKey(prefixedName))
                {
                    libraryPaths.Remove(prefixedName);
                    changed = true;
                }
                if (changed)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
                }
            }
            catch
            {

            }
        }
    }
}
