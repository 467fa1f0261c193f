/*
 * Collects operation messages for two outputs: a brief log kept as an in-memory string and read
 * back through Log, and a detail log written to a file. With a null path no file is opened and
 * detail messages are dropped. After Dispose closes the writer, detail writes are skipped as well,
 * while the brief log keeps growing.
 */
using System;
using System.IO;

using CalviNix;

using RenvaZo.Resources;

namespace RenvaZo
{
    class OperationLogger : ILoggerRef, IDisposable
    {
        public OperationLogger(string detailLogFilePath)
        {
            if(detailLogFilePath != null)
            {
                _logFileWriter = new System.IO.StreamWriter(detailLogFilePath);
            }
        }

        public void WriteLog(string logString , bool briefLog, bool detailLog)
        {
            if (briefLog)
            {
                _logString += logString;
            }
            if (detailLog && _logFileWriter != null)
            {
                _logFileWriter.Write(logString);
            }            
        }
        

        public string Log
        {
            get
            {
                return _logString;
            }
        }

        public void Dispose()
        {
            if (_logFileWriter != null)
            {
                _logFileWriter.Close();
            }            
            _logFileWriter = null;
        }

        System.IO.StreamWriter _logFileWriter = null;
        string _logString = String.Empty;
    }
}
