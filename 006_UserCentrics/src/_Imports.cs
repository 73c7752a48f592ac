/*
 * Turns off missing-XML-comment warnings for the empty public class below.
 */
#pragma warning disable 1591

namespace UserCentrics;

public class _Imports
{
    protected void Execute() { }
}
