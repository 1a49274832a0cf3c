/*
 * Thrown by GlobalVariables.IsValidFileType for an existing file with an unsupported extension;
 * callers catch it by type and show their own fixed message.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsFormsApplication1
{
  public class InvalidFileTypeException: ApplicationException
  {
    public InvalidFileTypeException(): base() {}
    public InvalidFileTypeException(string message) : base() {}
    public InvalidFileTypeException(string message,System.Exception inner) : base() {}
    public InvalidFileTypeException(string message, string fileName) : base() {}

    protected InvalidFileTypeException(SerializationInfo info, StreamingContext context) : base(){}
  }
}
