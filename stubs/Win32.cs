// Stand-in for the Win32 structures SIZE (two ints) and POINTS (two shorts). Module1 reads
// their fields through raw offsets, so they carry none here.
public struct tagSIZE { }
public struct tagPOINTS { }
