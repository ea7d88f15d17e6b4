/*
 * Callback shape that takes a socket message head together with a body passed as object.
 */
using SFS.Proto;

public delegate void NotifySocketDelegate(MsgHead head, object obj);
