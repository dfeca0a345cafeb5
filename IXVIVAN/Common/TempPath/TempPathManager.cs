/*
 * Manages per-object scratch directories under baseDir\Temp, tracking which object owns which
 * directory in a shared static dictionary. CreateTempPath makes the root if needed, adds a
 * uniquely named subdirectory, stores its path on the object and registers it. DeleteTempPath
 * removes that directory and its registration, and ChangeTempPath moves a registration to another
 * object. CleanAllTempPaths wipes and recreates the whole root. An object must be created through
 * this class before it can be deleted or changed.
 */
using IXVIVAN.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace IXVIVAN.Common.TempPath
{
    public static class TempPathManager
    {
        /// <summary>
        /// Keyed by the ITempPath instance using its own Equals and GetHashCode; the value is the
        /// path recorded at creation, which DeleteTempPath uses rather than the object's TempPath
        /// property.
        /// </summary>
        private static Dictionary<ITempPath, string> m_tempPaths = new Dictionary<ITempPath, string>();

        public static bool CreateTempPath(ILogger logger, String baseDir, ITempPath tp)
        {
            if (m_tempPaths.ContainsKey(tp))
            {
                logger.Warn("temppath already created: path=" + tp.TempPath);
                return false;
            }

            if (String.IsNullOrEmpty(baseDir))
            {
                logger.Error("temppath root not set.");
            }

            String path = baseDir + @"\Temp";

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
                logger.Debug("temppath root created: path=" + path);
            }
            else
            {
                logger.Debug("temppath root already created: path=" + path);
            }

            path = baseDir + @"\Temp\" + StringUtils.GenerateUniqueId("temp");

            // A collision with the generated name returns false without registering tp or setting
            // its path.
            if (Directory.Exists(path))
            {
                logger.Warn("temppath already created: path=" + tp.TempPath);
                return false;
            }
            else
            {
                Directory.CreateDirectory(path);
            }

            tp.TempPath = path;
            m_tempPaths.Add(tp, path);
            logger.Debug("temppath created: path=" + tp.TempPath);
            return true;
        }

        public static bool DeleteTempPath(ILogger logger, ITempPath tp)
        {
            if (m_tempPaths.ContainsKey(tp))
            {
                String path = m_tempPaths[tp];
                // If deletion throws an IOException or the directory is already gone, the entry
                // and TempPath stay as they were.
                if (Directory.Exists(path))
                {
                    try
                    {
                        Directory.Delete(path, true);
                        logger.Debug("temppath deleted: path=" + tp.TempPath);
                        tp.TempPath = null;
                        m_tempPaths.Remove(tp);
                        return true;
                    }
                    catch (IOException ex)
                    {
                        logger.Error(ex.Message);
                    }
                }
                logger.Warn("temppath not created: path=" + tp.TempPath);
            }
            logger.Warn("temppath not found: path=" + tp.TempPath);
            return false;
        }

        public static bool ChangeTempPath(ILogger logger, ITempPath oldPT, ITempPath newPT)
        {
            if (m_tempPaths.ContainsKey(oldPT))
            {
                logger.Debug("temppath changed: old path=" + oldPT.TempPath);
                newPT.TempPath = oldPT.TempPath;
                // Dictionary.Add throws ArgumentException if newPT is already registered; because
                // the add comes before the remove, oldPT keeps its entry in that case.
                m_tempPaths.Add(newPT, m_tempPaths[oldPT]);
                m_tempPaths.Remove(oldPT);
                logger.Debug("temppath changed: new path=" + newPT.TempPath);
                return true;
            }
            return false;
        }

        public static bool CleanAllTempPaths(ILogger logger, String baseDir)
        {
            String path = baseDir + @"\Temp";
            try
            {
                // Registrations are not cleared here, so later DeleteTempPath calls for objects
                // created earlier find no directory and return false. A missing root raises
                // DirectoryNotFoundException, a kind of IOException, so that case returns false.
                Directory.Delete(path, true);
                Directory.CreateDirectory(path);
                return true;
            }
            catch (System.UnauthorizedAccessException ex)
            {
                logger.Warn("Can't remove temp paths.");
                logger.Debug(ex.Message);
            }
            catch (System.IO.IOException ex)
            {
                logger.Warn("Can't remove temp paths.");
                logger.Debug(ex.Message);
            }
            return false;
        }
    }

    public interface ITempPath
    {
        string TempPath { get; set; }
    }
}
