namespace PDAInterface
{
    //2.9.7 Alap felület minden bizonylathoz
    internal interface iAtvetel
    {
        //Alap inicializálás
        bool Init();
    }
}
