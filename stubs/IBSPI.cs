// Stand-in for the host application's library IBSPI (the web data interfaces): only the members
// the plug-in uses, written from its callers.
using System;

namespace IBSPI
{
	public interface IIBSPI
	{
	}

	public interface iWebData
	{
		delegate void WebDataChangedEventHandler(object sender, EventArgs e);

		string WebData { get; set; }
		event WebDataChangedEventHandler WebDataChanged;
	}
}
