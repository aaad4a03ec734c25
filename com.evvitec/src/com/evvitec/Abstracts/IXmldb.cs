/*
 * Empty base type for the xmldb adapters that a locator's GetXmldb returns.
 */
using System;

namespace com.evvitec.Abstracts
{
	internal abstract class IXmldb
	{
	}
}
