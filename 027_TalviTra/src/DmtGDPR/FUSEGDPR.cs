/*
 * Declares the codes for logged data operations and session actions. Each enum carries a fixed
 * GUID attribute, which gives it a stable identity for COM interop.
 */
using System;
using System.Runtime.InteropServices;

using System.Data.SqlClient;
using Lorbemex.OBRAZO.Legacy;
using System.Security.Cryptography;
using TalviTra.Properties;
using System.Windows.Forms;


namespace DmtGDPR
{
	[Guid("36256FBA-8E7B-4BB4-A516-3E245EBD2D40")]
	public enum LogOperation
	{
		operationCreate = 0,
		operationRead = 1,
		operationUpdate = 2,
		operationDelete = 3
	}

	[Guid("1BD7B0CC-3D39-47A1-A6D4-0A662D36566C")]
	public enum LogAction
	{
		actionExec = 0,
		actionLogin = 1,
		actionLogout = 2,
		actionMessage = 3,
		actionLoginFailed = 4
	}
}
