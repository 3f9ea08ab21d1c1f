namespace LineCalc;

internal static class Module1
{
	// Distance from the selector to each panel, in metres; Form1_Load clears all 33 entries.
	public static double[] M_l_p = new double[33];

	// True once the exact distances from the load dialog are in M_l_p.
	public static bool Fl_RB1;
}
