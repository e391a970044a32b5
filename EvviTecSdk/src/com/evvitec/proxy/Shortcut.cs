/*
 * Parses a server shortcut descriptor of the form name<path>;<package>; into three read-only
 * values, and throws PipelinePilotException for text that does not match.
 */
using System;
using System.Text.RegularExpressions;


namespace com.evvitec.proxy {

public class Shortcut 
{
    private String name;
    private String packageName;
    private String path;
    /// <summary>
    /// Example: "Docs&lt;x/y&gt;;&lt;pkg&gt;;" gives name "Docs", path "x/y" and package "pkg".
    /// </summary>
    static Regex pattern = new Regex("^(.*)<(.*)>;<(.*)>;$");

    internal Shortcut(string descriptor){
	Match match = pattern.Match(descriptor);
	if ((!match.Success) || match.Groups.Count != 4) {
	    throw new PipelinePilotException("Malformed server shortcut\n");
	}
	this.name = match.Groups[1].Value;
	this.path = match.Groups[2].Value;
	this.packageName = match.Groups[3].Value;
    }

    public virtual string Name {
	get {
	    return name;
	}
    }

    public virtual string PackageName {
	get {
	    return packageName;
	}
    }

    public virtual string Path {
	get {
	    return path;
	}
    }

}
}
