/*
 * Turns each command-line user name into a member of a round-1 ranking and a points entry dated
 * today, prints both, then saves a championship for the first user and reads it back through a
 * fresh profile. At least one argument is needed, because args[0] is read.
 */
using System;
using System.Collections.Generic;
using BolaoNet.Model;
using BolaoNet.Model.Boloes.Reports;
using BolaoNet.Model.Providers;
using Framework.DataServices.Model;

class Program
{
    static void Main(string[] args)
    {
        UserClassificacaoRodada ranking = new UserClassificacaoRodada(1);
        List<EntityBaseData> points = new List<EntityBaseData>();
        foreach (string userName in args)
        {
            UserClassificacao member = new UserClassificacao { UserName = userName };
            ranking.Membros.Add(member);
            points.Add(new UserPontosData(member) { Date = DateTime.Today });
        }
        Console.WriteLine("Round {0}: {1} members", ranking.Rodada, ranking.Membros.Count);
        // The cast to UserPontosData works because points holds only UserPontosData entries.
        foreach (UserPontosData entry in new EntryCollection(points))
            Console.WriteLine("{0} on {1:d}", entry.UserName, entry.Date);

        ProfileCommon profile = new ProfileCommon();
        profile.Initialize(args[0], true);
        profile.Campeonato = "Brasileirao";
        profile.Save();
        // A new object, so the printed value is what Save kept.
        profile = new ProfileCommon();
        profile.Initialize(args[0], true);
        Console.WriteLine("{0}'s championship: {1}", args[0], profile.Campeonato);
    }
}
