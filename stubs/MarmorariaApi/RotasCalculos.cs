// Stand-in for the Marmore backend REST API (the real server is not in the repository): pricing routes (pedido/CalculaValorPeca, CalculaTotais, CalculaTotaisPorProduto).
namespace MarmorariaApi
{
    public partial class ApiServer
    {
        // TO COMPLETE (pricing developer): register POST pedido/CalculaValorPeca, pedido/CalculaTotais and
        // pedido/CalculaTotaisPorProduto here (formula in shared/API.md). To recompute the totals whenever an
        // order is saved (Create, PUT, InserirPedidoItem), implement here the hook declared in RotasPedido.cs:
        //     partial void AntesDeSalvarPedido(Pedido pedido) { ... }
        private void RegistrarCalculos()
        {
        }
    }
}
