<html><head><meta charset="utf-8"><title>英语听读看</title></head><body>
<h1>英语听读看</h1>
<p>新闻资讯、经典美文、英语听力、视听鉴赏、考试大全：在左边选择，选好分类后点开始。</p>
</body></html>
