/*
 * Logging sink with plain, format and release variants for messages, warnings and errors, plus a
 * pre-prod error and an exception entry.
 */
using System;

public interface ISimpleLogImpl
{
	void Log(string msg);

	void LogForRelease(string msg);

	void LogFormat(string format, params object[] args);

	void LogFormatForRelease(string format, params object[] args);

	void LogWarning(string msg);

	void LogWarningForRelease(string msg);
	
	void LogError(string msg);
	
	void LogPreProdError(string msg);

	void LogErrorFormat(string format, params object[] args);

	void LogException(Exception e);
}
