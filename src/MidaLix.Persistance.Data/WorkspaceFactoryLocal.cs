/*
 * Lazily builds one shared text-file workspace under the machine-wide application data folder and
 * hands that same instance out from every factory method. Create, CreateDatabaseGenerationNone and
 * CreateReadOnly behave identically. CloseConnection only clears the cached reference, so the next
 * factory call builds a new workspace. The cache is a plain static field with no locking.
 */
using System;
using System.Linq.Expressions;
using MidaLix.Infrastructure.Data;
using MidaLix.Infrastructure.Data.Text;
using Microsoft.EntityFrameworkCore;
using System.IO;

namespace MidaLix.Persistance.Data
{
    public static class WorkspaceFactoryLocal
    {
        /// <summary>
        /// Null until the first factory call, and again after CloseConnection.
        /// </summary>
        static TextFileWorkspace _textFileWorkspace = null;

        static TextFileWorkspace GetTextFileWorkspace()
        {
            // The path ends with a backslash, so the next folder name can be appended directly.
            string commonFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Brirafen\\";
            // If directory does not exist, create it. 

            if (!Directory.Exists(commonFilePath))
            {
                Directory.CreateDirectory(commonFilePath);
            }
            commonFilePath += "MidaLix\\";
            // If directory does not exist, create it. 

            if (!Directory.Exists(commonFilePath))
            {
                Directory.CreateDirectory(commonFilePath);
            }

            // The database file sits inside the MidaLix folder created above.
            return new TextFileWorkspace(commonFilePath + "\\MidaLix.db", false);
        }

        static string GetTextFileName()
        {
               return "";
        }

        public static bool IsSqlce40Installed()
        {
            // Always reports true without checking anything.
            return true;
        }       

        public static IWorkspace Create()
        {
            if (_textFileWorkspace == null)
            {
                _textFileWorkspace = GetTextFileWorkspace();
            }

           return _textFileWorkspace;
        }
        public static IWorkspace CreateDatabaseGenerationNone()
        {
            if (_textFileWorkspace == null)
            {
                _textFileWorkspace = GetTextFileWorkspace();
            }

            return _textFileWorkspace;
        }

        public static void CloseConnection()
        {
            // Nothing is disposed here; the old instance is only dereferenced.
            _textFileWorkspace = null;
        }              

        public static IReadOnlyWorkspace CreateReadOnly()
        {
            if (_textFileWorkspace == null)
            {
                _textFileWorkspace = GetTextFileWorkspace();
            }

            return _textFileWorkspace;
        }
    }
}
