// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
public class CAPathFindGraph { }
