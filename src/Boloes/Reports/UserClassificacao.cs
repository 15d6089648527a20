using System;

namespace BolaoNet.Model.Boloes.Reports
{
    /// <summary>
    /// A member's row in a round's ranking.
    /// </summary>
    [Serializable]
    public class UserClassificacao : BolaoMembros
    {
    }
}
