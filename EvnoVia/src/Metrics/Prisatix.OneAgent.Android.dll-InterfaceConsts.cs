namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {
	}
}
