/*
 * Callback shape that takes one Response from the SFS.Proto namespace.
 */
using SFS.Proto;

public delegate void NotifyHttpResponseDelegate(Response response);
