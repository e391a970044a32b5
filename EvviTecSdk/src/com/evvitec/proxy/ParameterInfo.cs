using System;

namespace com.evvitec.proxy
{
  /// <summary>
  /// Class representing a single parameter and its attributes defined and set on a protocol.
  /// </summary>
  public class ParameterInfo
  {
    #region Fields
    private string name;
    private string help;
    private string type;
    /// <summary>
    /// Capitalised because class is a C# keyword. It is exposed through Get_class, and Job.Validate
    /// compares it with "advanced".
    /// </summary>
    private string Class;
    private string[] values;
    private string[] legalValues;
    /// <summary>
    /// Set only by the ParameterInfo2 constructor; the other constructors leave it null.
    /// </summary>
    private string[] members;
    private bool required;
    private bool multipleSelect;
    /// <summary>
    /// Set only by the ParameterInfo2 constructor; it is false for the other constructors.
    /// </summary>
    private bool implementation;
    #endregion

    /// <summary>
    /// Gets the parameter name represented by a string.
    /// <code>
    /// returns: the <code>name</code> name
    /// </code>
    /// </summary>
    public virtual string Name
    {
      get
	{
	  return name;
	}
    }


    /// <summary>
    /// Gets the parameter type represented by a string.
    /// <code>
    /// returns: the <code>type</code> type.
    /// </code>
    /// </summary>
    public virtual string Type
    {
      get
	{
	  return type;
	}
    }

    /// <summary>
    /// Gets the help text to be displayed to the user during edit time.
    /// <code>
    /// returns: the help text
    /// </code>
    /// </summary>
    public virtual string Help
    {
      get
	{
	  return help;
	}
    }

    /// <summary>
    /// Gets the multi-select flag for parameters of the Scope type.
    /// <code>
    /// returns: true if multiple items can be selected false o/w
    /// </code>
    /// </summary>
    public virtual bool MultipleSelect
    {
      get
	{
	  return multipleSelect;
	}
    }
    /// <summary>
    /// Gets the actual value of this parameter.
    /// returns: the <code>value</code> 
    /// </summary>
    public virtual string[] Value
    {
      // Job.Validate treats the first element as the default; null, an empty array or "" as the
      // first element means there is none.
      get
	{
	  return values;
	}
    }

    /// <summary>
    /// Gets the list of legal values.
    /// returns: the <code>legalvalues</code> legal set of values.
    /// </summary>
    public virtual string[] LegalValues
    {
      get
	{
	  return legalValues;
	}
    }

    public virtual string[] Members
    {
      get
	{
	  return members;
	}
    }

    /// <summary>
    /// Gets the required flag.
    /// <code>
    /// returns: the <code>required</code> true if parameters is required false o/w
    /// </code>
    /// </summary>
    public virtual bool Required
    {
      get
	{
	  return required;
	}
    }

    /// <summary>
    /// Gets the flag that tells if the entity is a member of an 
    /// implementation where the subsequent paramaters are children.
    /// returns: the implementation flag.
    /// </summary>
    public virtual bool Implementation
    {
      get
	{
	    return implementation;
	}
    }
    private void init()
    {
        // Runs after all fields are copied, so values and legalValues from every constructor go
        // through the same checkEmptyStringArray call.
        legalValues = PipelinePilotServer.checkEmptyStringArray(legalValues);
	values = PipelinePilotServer.checkEmptyStringArray(values);
    }
    /// <summary>
    /// Create a new <code>ParameterInfo</code> object for specified information.
    /// </summary>
    /// <param name="pInfo">the parameter information returned by the server</param>
    internal ParameterInfo (evsatia.EvviTecXmldb.ParameterInfo2 pInfo)
    {
            // All four constructors copy the same fields from different server proxy types; only
            // this one also fills members and the implementation flag.
            name = pInfo.name;
            help = pInfo.help;
            type = pInfo.type;
            Class = pInfo.@class;
            values = pInfo.values; 
            legalValues = pInfo.legalValues; 
            members = PipelinePilotServer.checkEmptyStringArray(pInfo.members);
            required = pInfo.required;
            multipleSelect = pInfo.multipleSelect;
            implementation = pInfo.implementation;
            init();
    }
    internal ParameterInfo(evsatia.EvviTecXmldb.ParameterInfo pInfo)
    {
            name = pInfo.name;
            help = pInfo.help;
            type = pInfo.type;
            Class = pInfo.@class;
            values = pInfo.values; 
            legalValues = pInfo.legalValues;
            required = pInfo.required;
            multipleSelect = pInfo.multipleSelect;
            init();
    }
    internal ParameterInfo (evsatia.EvviTecRunner.ParameterInfo pInfo)
    {
            name = pInfo.name;
            help = pInfo.help;
            type = pInfo.type;
            Class = pInfo.@class;
            values = pInfo.values; 
            legalValues = pInfo.legalValues; 
            required = pInfo.required;
            multipleSelect = pInfo.multipleSelect;
            init();
    }
    internal ParameterInfo (evsatia.Version4_5_Xmldb.ParameterInfo pInfo) 
    {
	    name = pInfo.name;
	    help = pInfo.help;
	    type = pInfo.type;
	    Class = pInfo.@class;
	    values = pInfo.values; 
	    legalValues = pInfo.legalValues; 
	    required = pInfo.required;
	    multipleSelect = pInfo.multipleSelect;
	    init();
    }
    /// <summary>
    /// Gets the class.
    /// </summary>
    /// <returns> the class as a string</returns>
    public virtual string Get_class()
      {
	return Class;
      }
  }
}
